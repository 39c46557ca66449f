/*
 * Converts the raw dive representation from the CobaltUsb library into MdbStore DTOs. Process
 * builds the header, gas mixes, profile segments and gas switches in four separate passes over the
 * raw data and gathers them in one GenericDive. Each list helper copies field by field into a new
 * DTO and keeps the source order. The header step turns the raw date parts into DateTime values
 * and substitutes DateTime.MinValue when they do not form a valid date.
 */
using System;
using System.Collections.Generic;
using CobaltUsb;
using Logbook.Code.Controller.Entities;
using MdbStore.DTO;

namespace Logbook.Code.Controller
{
    public class ProcessCobaltDive
    {
        //---------------------------------------------------
        //
        //  Function to process CobaltDive instance data.
        //  Arguments:
        //      rawdive : the CobaltDive data instance to be processed
        //
        //---------------------------------------------------
        public GenericDive Process (CobaltDiveRepresentation rawdive)
        {
            // A null input is rejected before any helper runs, so no partial GenericDive is built.
            if (rawdive == null)
                throw new ArgumentNullException( "GenericDive: rawdive argument is null" );

            // The four steps read separate parts of rawdive and share no state, so their order
            // does not change the result.
            CobaltDiveHeader diveHeader = ProcessHeader (rawdive);
            List<CobaltGasMix> gasMix = ProcessGasBlock (rawdive);
            List<CobaltDiveDataPoints> diveDataPoints = ProcessSegments (rawdive);
            List<CobaltSwitch> switches = ProcessSwitches (rawdive);

            return new GenericDive
                                  {
                                      DiveHeader = diveHeader,
                                      GasMixes = gasMix,
                                      DiveSegments = diveDataPoints,
                                      GasSwitches = switches
                                  };
        }

        /// <summary>
        /// Yields one CobaltSwitch per raw switch in the same order; an empty Switches collection
        /// gives an empty list.
        /// </summary>
        private List<CobaltSwitch> ProcessSwitches (CobaltDiveRepresentation rawdive)
        {
            List<CobaltSwitch> switches = new List <CobaltSwitch> ();

            // Fully qualified to tell the USB entity apart from the same-named CobaltSwitch DTO
            // created in the loop body.
            foreach (CobaltUsb.USB.Entities.CobaltSwitch src in rawdive.Switches)
            {
                CobaltSwitch dest = new CobaltSwitch
                                    {
                                        GasMix = src.GasMix,
                                        SwitchDirection = src.SwitchDirection,
                                        SwitchStatus = src.SwitchStatus,
                                        SwitchDepth = src.SwitchDepth,
                                        SwitchNumber = src.SwitchNumber
                                    };
                switches.Add (dest);
            }
            return switches;
        }

        /// <summary>
        /// Each raw segment becomes one profile point with every value cast to Int32. Some fields
        /// are renamed on the way: GasPress becomes GasPressure, PO2 becomes PPO2 and Temp becomes
        /// Temperature.
        /// </summary>
        private List<CobaltDiveDataPoints> ProcessSegments (CobaltDiveRepresentation rawdive)
        {
            List<CobaltDiveDataPoints> datapts = new List <CobaltDiveDataPoints> ();

            foreach (CobaltUsb.USB.Entities.CobaltSegment src in rawdive.Segments)
            {
                CobaltDiveDataPoints dest = new CobaltDiveDataPoints
                                            {
                                                DepthPressure = (Int32) src.DepthPressure,
                                                GasMix = (Int32) src.GasMix,
                                                GasPressure = (Int32) src.GasPress,
                                                He = (Int32) src.He,
                                                O2 = (Int32) src.O2,
                                                PPO2 = (Int32) src.PO2,
                                                Sat = (Int32) src.Sat,
                                                SwitchStatus = (Int32) src.SwitchStatus,
                                                SystemStatus = (Int32) src.SystemStatus,
                                                TOTU = (Int32) src.TOTU,
                                                Temperature = (Int32) src.Temp,
                                                ViolationStatus = (Int32) src.ViolationStatus
                                            };
                datapts.Add (dest);
            }
            return datapts;
        }

        /// <summary>
        /// Copies every gas mix into a CobaltGasMix with each value cast to Int64, and SensorID is
        /// stored as SensorId; an empty Mixes collection yields an empty list.
        /// </summary>
        private List<CobaltGasMix> ProcessGasBlock (CobaltDiveRepresentation rawdive)
        {
            List<CobaltGasMix> gasmixes = new List <CobaltGasMix> ();
            foreach (CobaltUsb.USB.Entities.CobaltMixes src in rawdive.Mixes)
            {
                CobaltGasMix dest = new CobaltGasMix
                                    {
                                        EndingPressure = (Int64) src.EndingPressure,
                                        FHe = (Int64) src.FHe,
                                        FO2 = (Int64) src.FO2,
                                        GasMixNumber = (Int64) src.GasMixNumber,
                                        GasMixType = (Int64) src.GasMixType,
                                        PO2Limit = (Int64) src.PO2Limit,
                                        SensorId = (Int64) src.SensorID,
                                        StartingPressure = (Int64) src.StartingPressure,
                                        TankPressure = (Int64) src.TankPressure,
                                        TankSize = (Int64) src.TankSize,
                                        TotalConsumption = (Int64) src.TotalConsumption
                                    };
                gasmixes.Add (dest);
            }
            return gasmixes;
        }

        /// <summary>
        /// Builds the header DTO from rawdive.Hdr. Apart from the two dates, the serial number text
        /// and three fixed values, every field is copied as is.
        /// </summary>
        private CobaltDiveHeader ProcessHeader (CobaltDiveRepresentation rawdive)
        {
            DateTime startDate, birthDate;
            // The DateTime constructor throws for impossible parts, for example Month 0 or Day 31
            // with Month 2. That case is logged and the start time falls back to
            // DateTime.MinValue, so one bad header does not stop the dive from being processed.
            try
            {
                // Seconds are fixed at 0 because the header supplies only hours and minutes; Hours
                // 14 and Minutes 7 give a time of 14:07:00.
                startDate = new DateTime ((Int32) rawdive.Hdr.Year, (Int32) rawdive.Hdr.Month,
                                          (Int32) rawdive.Hdr.Day,
                                          (Int32) rawdive.Hdr.Hours, (Int32) rawdive.Hdr.Minutes, 00);
            }
            catch (Exception ex)
            {
                // MinValue is the recognisable value left in DiveStartTime when the header date
                // cannot be built.
                startDate = DateTime.MinValue;
                Program.log.Info ("ProcessColbatGive", ex);
            }

            // Birth date is parsed in its own try, so an invalid birth date does not discard a
            // valid start time, or the reverse. It has no time part, so it is midnight of that
            // day.
            try
            {
                birthDate = new DateTime ((Int32) rawdive.Hdr.BirthYear,
                                          (Int32) rawdive.Hdr.BirthMonth,
                                          (Int32) rawdive.Hdr.BirthDay);
            }
            catch (Exception ex)
            {
                birthDate = DateTime.MinValue;
                Program.log.Info ("ProcessColbatGive", ex);
            }

            // Deleted and IsViewDeleted start false, and Id is UInt32.MinValue, which is 0.
            // SerialNummer is converted to its string form with Convert.ToString, while Serial is
            // copied unchanged.
            return new CobaltDiveHeader
                                   {
                                       AlertOnOffStatus = rawdive.Hdr.AlertOnOffStatus,
                                       AscentRateViolationFactor = rawdive.Hdr.AscentRateViolationFactor,
                                       AudioStatus = rawdive.Hdr.AudioStatus,
                                       AverageDepthFsw = rawdive.Hdr.AverageDepthFSW,
                                       AvgConsumptionRate = rawdive.Hdr.AvgConsumptionRate,
                                       BirthData = birthDate,
                                       BootCodeVersion = rawdive.Hdr.BootCodeVersion,
                                       CNS = rawdive.Hdr.CNS,
                                       ContactInformation = rawdive.Hdr.ContactInformation,

                                       DcHeSatArray = rawdive.Hdr.DCHeSatArray,
                                       Dcn2SatArray = rawdive.Hdr.DCN2SatArray,
                                       Deleted = false,
                                       DesatHours = rawdive.Hdr.DesatHours,
                                       DesatMinutes = rawdive.Hdr.DesatMinutes,
                                       DiveMinutes = rawdive.Hdr.DiveMinutes,
                                       DiveNumber = rawdive.Hdr.DiveNumber,
                                       DiveStartTime = startDate,
                                       DiveType = rawdive.Hdr.DiveType,
                                       ExtraSimStatus = rawdive.Hdr.ExtraSimStatus,
                                       Flag = rawdive.Hdr.Flag,
                                       Gender = rawdive.Hdr.Gender,
                                       Id = UInt32.MinValue,
                                       IsViewDeleted = false,

                                       LastDivePtr = rawdive.Hdr.LastDivePtr,
                                       MaxDepthPressure = rawdive.Hdr.MaxDepthPressure,
                                       NextDivePtr = rawdive.Hdr.NextDivePtr,
                                       NumberMixes = rawdive.Hdr.NumberMixes,
                                       NumberSwitches = rawdive.Hdr.NumberSwitches,
                                       ProgramVersion = rawdive.Hdr.ProgramVersion,
                                       RgbmRiskLevel = rawdive.Hdr.RGBMRiskLevel,
                                       Segments = rawdive.Hdr.Segments,

                                       Serial = rawdive.Hdr.Serial,
                                       SerialNummer = Convert.ToString (rawdive.Hdr.SerialNummer),
                                       StoreFrequency = rawdive.Hdr.StoreFrequency,
                                       SurfHours = rawdive.Hdr.SurfHours,
                                       SurfMinutes = rawdive.Hdr.SurfMinutes,
                                       SurfPressure = rawdive.Hdr.SurfPressure,

                                       SystemStatus = rawdive.Hdr.SystemStatus,
                                       TOTU = rawdive.Hdr.TOTU,
                                       Temperature = rawdive.Hdr.temp,
                                       Units = rawdive.Hdr.Units,

                                       Username = rawdive.Hdr.Username,
                                       ViolationStatus = rawdive.Hdr.ViolationStatus,
                                       WorkLoad = rawdive.Hdr.WorkLoad
                                   };
        }
    }
}
