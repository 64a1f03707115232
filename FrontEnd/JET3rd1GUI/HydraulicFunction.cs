/*
 * Numbered from 1 (HydraulicOff) to 19 (NozzleOpen), so 0 has no name and an unset field matches
 * no member.
 */
namespace JET3rd1GUI
{
    public enum HydraulicFunction
    {
        HydraulicOff = 1,
        ControlStandard,
        Bleeding,
        ActorControlWithPara,
        AddInk,
        AddSolvent,
        InkOn,
        InkOff,
        ConstantBleed,
        EmptyInk,
        FillUp,
        Pressureless,
        ViscoMeasure,
        TurnOffMixValve500ms,

        /// <summary>
        /// Numbering continues past the blank line, so ForceStandardControl is 15.
        /// </summary>
        ForceStandardControl,
        ShortBleed,
        InkOff_Selftest,
        NozzleClose,
        NozzleOpen
    };
}
