/*
 * Step states numbered 0 to 26: WithLpro is 0, then numbered groups per function, for example
 * DepleteInk1 is 1 and FillUp1 is 9. Inserting one shifts every later value.
 */
namespace JET3rd1GUI
{
    public enum FunctionStates
    {
        WithLpro,
        DepleteInk1,
        DepleteInk2,
        DepleteInk3,
        DepleteInk4,
        DepleteSolvent1,
        DepleteSolvent2,
        DepleteSolvent3,
        DepleteSolvent4,
        FillUp1,
        FillUp2,
        FillUp3,
        FillUp4,
        FillUp5,
        FillUp6,
        Pressureless1,
        Pressureless2,
        Pressureless3,
        ConstantBleed1,
        ConstantBleed2,
        AddInk1,
        AddInk2,
        AddSolvent1,
        AddSolvent2,
        FunctionFailed1,
        FunctionFailed2,
        DecTest
    };
}
