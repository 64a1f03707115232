/*
 * textBoxContent1 to textBoxContent5 take 1 to 5 and ObjContEdit is 6.
 */
namespace JET3rd1GUI
{
    public enum TextBoxEditWithAsiaFonts
    {
        textBoxContent1 = 1,
        textBoxContent2,
        textBoxContent3,
        textBoxContent4,
        textBoxContent5,
        ObjContEdit
    }
}
