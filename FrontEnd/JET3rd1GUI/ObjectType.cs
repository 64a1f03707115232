/*
 * Job object kinds numbered 0 to 8; ObjectType_None is 0, so an unset field means no type.
 */
namespace JET3rd1GUI
{
    public enum ObjectType
    {
        ObjectType_None,
        ObjectType_Text,
        ObjectType_Graphic,
        ObjectType_Barcode,
        ObjectType_Time,
        ObjectType_Shift,
        ObjectType_Counter,
        ObjectType_ExtText,
        ObjectType_ObjectShifting
    };
}
