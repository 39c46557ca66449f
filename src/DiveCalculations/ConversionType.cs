/*
 * Names two kinds of conversion, Num and Format, implicitly numbered 0 and 1.
 */
namespace Logbook.Code.DiveCalculations
{
    public enum ConversionType
    {
        Num,
        Format
    }      
}
