/*
 * Values are positions, not the numbers in the names: Error_1210 is 0 and Error_5001 is 18, so
 * adding an entry in the middle shifts later values.
 */
namespace JET3rd1GUI
{
    public enum ErrorImage
    {
        Error_1210,
        Error_1217,
        Error_1218,
        Error_1230,
        Error_1231,
        Error_1232,
        Error_1233,
        Error_1234,
        Error_1235,
        Error_1236,
        Error_1237,
        Error_1240,
        Error_1309,
        Error_1310,
        Error_1311,
        Error_1312,
        Error_1317,
        Error_5000,
        Error_5001,
    }
}
