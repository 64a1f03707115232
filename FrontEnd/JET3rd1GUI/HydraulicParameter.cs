/*
 * Actors are single bits combinable with OR, for example MainPump | InkValve is 24; the tank enum
 * is plain 0 and 1.
 */
namespace JET3rd1GUI
{
    public enum HydraulicParameterActor
    {
        ViscoPump = 1,
        Compressor = 2,
        SuctionPump = 4,
        MainPump = 8,
        InkValve = 16,
        BleedValve = 32,
        MixValve = 64,
        AirReleaseValve = 128,
        Pulse = 256
    };

    public enum HydraulicParameterInkSolvent
    {
        EmptyInkTank = 0,
        EmptySolventTank,
    };
}
