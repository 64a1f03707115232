/*
 * Eleven hydraulic actions numbered 0 to 10 in declaration order, AddSolvent first.
 */
namespace JET3rd1GUI
{
    public enum FuncInfoAction
    {
        AddSolvent,
        AddInk,
        ConstantBleed,
        DepleteInk,
        DepleteSolvent,
        PressureLess,
        MixOnlySolvent,
        FillUp,
        PiezoTest,
        ChargeTest,
        DetectorTest
    }
}
