/*
 * JobSelType and JobSelectType share names and values but are distinct types, so converting
 * between them needs a cast.
 */
namespace JET3rd1GUI
{
    public enum JobSelType { Job, Joblist, Graphic, Font, Database };

    public enum JobSelectType { Job, Joblist, Graphic, Font, Database };

    public enum JobSelectDialogType { LoadToPrint, Open, Save, SaveAs };
}
