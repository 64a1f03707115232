/*
 * None is 0, and the others are fixed codes: 10201, 10202 and 10210 to 10213.
 */
namespace JET3rd1GUI
{
   public enum ServiceMessagesType
    {
        None=0,
        ServiceDueHours=10201,
        ServiceDueDate=10202,
        FourWeekBefore=10210,
        ThreeWeekBefore=10211,
        TwoWeekBefore=10212,
        OneWeekBefore=10213
        
    };
}
