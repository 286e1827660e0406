/*
 * Holds shared constants: the application name, a registry key path string, a lookup from each of
 * five RStep values to a uint, and a three-value status enum.
 */
namespace DorsaZo
{
  using System.Collections.Generic;

  using static MireRia.RSeries;

  public static class Constants
  {
    public const string AppName = "DORVILIN RD10";
    public const string RegistryKey = "SOFTWARE\\DORVILIN_RD10";

    public static readonly Dictionary<RStep, uint> GuiSeriesSteps = new Dictionary<RStep, uint>
    {
      { RStep.Ohm, 100U },
      { RStep.E12, 2 },
      { RStep.E24, 4 },
      { RStep.E48, 8 },
      { RStep.E96, 16},
    };

    public enum StatusType
    {
      None,
      Green,
      Red
    }
  }
}
