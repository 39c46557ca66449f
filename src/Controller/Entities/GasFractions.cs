/*
 * Holds two integer gas fractions, FO2 and FHe, which can be set to any value with no range
 * checks.
 */
namespace Logbook.Code.Controller.Entities
{
  public class GasFractions
  {
    public int FO2 { get; set; }
    public int FHe { get; set; }

  }
}
