/*
 * Five lamp states, Disabled as 0 then Green to Red as 1 to 4.
 */
namespace JET3rd1GUI
{
    public enum TrafficLights
    {
        Disabled,
        Green,
        Yellow,
        RedYellow,
        Red
    }
}
