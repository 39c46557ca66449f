/*
 * Loads one dive's header, gas mixes and sampled data points from the dive store, turns them into
 * display-ready profile objects, and writes the user's later edits back. Init fills the shared
 * static state: the dive id, header, gas mixes, segments and a unit converter. It must run before
 * DiveMetaData, DetailProfile or AvailableGasmixes, because all three read that state.
 * DiveMetaData also loads the user-entered lists and hooks change handlers onto the profile it
 * returns, so later edits to notes, selections or list entries go straight to the store. Two
 * helpers at the end add or remove backslash escapes on stored strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using ZedGraph;
using Logbook.Code.DiveCalculations;
using MdbStore;
using MdbStore.DTO;
using MdbStore.Readers;
using MdbStore.Updaters;
using Logbook.Code.Controller.Entities;
using Logbook.Code.Controller.Extentions;

namespace Logbook.Code.Controller
{
    /// <summary>
    /// All state is static, so only one dive is loaded at a time. Calling Init again replaces what
    /// the query methods see. Profiles already handed out keep their own DiveId, which the change
    /// handlers read from the sender.
    /// </summary>
    public static class ProfileInformation
    {
        #region violations

        /// <summary>
        /// Maps a bit position in a segment's violation byte to its message, and is read by
        /// ViolationsNormalization. Bits 5 and 6 map to empty text, so when set they add only a
        /// space. The count of entries also sets how many bits are tested.
        /// </summary>
        private static readonly Dictionary<int, string> violationMsg = new Dictionary<int, string>
                                                                           {
                                                                               { 0, "Ascent rate"},
                                                                               { 1, "Decomp schedule computed with stops"},
                                                                               { 2, "Schedule not completed at end of dive"},
                                                                               { 3, "PO2 alert"},
                                                                               { 4, "CNS violation"},
                                                                               { 5, ""},
                                                                               { 6, ""},
                                                                               { 7, "Tissues not completely desaturated at start of dive"}
                                                                           };
        #endregion
        #region Properties

        /// <summary>
        /// Set by Init and passed to GetDiveHeader to choose which user's headers are read.
        /// </summary>
        static long UserId { get; set; }

        /// <summary>
        /// Set by Init before any reader runs; GetDiveHeader, GetSegments and every item reader
        /// filter on it.
        /// </summary>
        static long DiveId { get; set; }

        private static CobaltDiveHeader DiveHeader { get; set; }

        /// <summary>
        /// Indexed by a segment's GasMix value in DetailProfile, so the position in this collection
        /// is the mix index used by segments.
        /// </summary>
        private static System.Collections.ObjectModel.Collection<CobaltGasMix> GasBlock { get; set; }

        private static System.Collections.ObjectModel.Collection<CobaltDiveDataPoints> Segments { get; set; }

        private static UserEnteredInformation UserEnteredInformation { get; set; }

        
        /// <summary>
        /// Built from the header's units and store frequency, so it exists only after Init has
        /// loaded DiveHeader.
        /// </summary>
        static DiveConversions Prepare { get; set; }

        #endregion
        #region members

        /// <summary>
        /// The order of steps matters. DiveId must be set before GetDiveHeader and GetSegments,
        /// which read the property rather than a parameter, and Prepare needs DiveHeader loaded
        /// first.
        /// </summary>
        public static void Init(long userId, long diveId)
        {
            UserId = userId;
            DiveId = diveId;
            DiveHeader = GetDiveHeader(UserId);
            GasBlock = GetGasmixes(DiveId);
            Segments = GetSegments();
            Prepare = new DiveConversions(DiveHeader.Units, DiveHeader.StoreFrequency);
        }

        /// <summary>
        /// Reads the segments for any dive id without touching the static state, and copies each
        /// stored row into a new DiveDataPoint using the DuckCopyShallow extension.
        /// </summary>
        public static System.Collections.ObjectModel.Collection<DiveDataPoint> SegmentsFromDiveId(long diveId)
        {
            AllSegmentsFromDiveIdReader reader = new AllSegmentsFromDiveIdReader(diveId, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var segments = reader.Execute();
            var result = new System.Collections.ObjectModel.Collection<DiveDataPoint>();
            DiveDataPoint dataPoint;  
            foreach (var segment in segments)
            {
                dataPoint = new DiveDataPoint();
                dataPoint.DuckCopyShallow(segment);
                result.Add(dataPoint);
            }
            return result;
        }

        /// <summary>
        /// Builds the summary shown for the dive loaded by Init. It reloads the user-entered lists
        /// on each call and attaches the change handlers to the new profile.
        /// </summary>
        public static MetaDataProfile DiveMetaData()
        {
            // Replaces the shared user-entered information on every call, so each profile gets
            // freshly read lists.
            UserEnteredInformation = GetUserEnteredInformation();
            // Average depth is stored in fsw; the surface pressure is scaled by a fixed factor and
            // subtracted before unit conversion.
            var averageDepth = DiveHeader.AverageDepthFsw - DiveHeader.SurfPressure * 0.032568;
            // The start gas comes from Segments[0], so a dive with no segments throws
            // ArgumentOutOfRangeException here. Notes show only the first stored note, or an empty
            // string when there is none. Max depth is the header's max pressure minus surface
            // pressure, divided by 1.013 and then converted to the user's depth unit.
            var metaDataProfile = new MetaDataProfile
            {
                DiveId = DiveId,
                TotalNrDives = "0",
                TotalDivesInDC = "1",
                Date = Prepare.DateToDate<DateTime, string>(DiveHeader.DiveStartTime, ConversionType.Format),
                Time = Prepare.DateToTime<DateTime, string>(DiveHeader.DiveStartTime, ConversionType.Format),
                Runtime = Prepare.RunTime<int, string>(DiveHeader.DiveMinutes),
                SurfaceTime = Prepare.SurfaceTime<TimeSpan, string>(new TimeSpan((int)DiveHeader.SurfHours, (int)DiveHeader.SurfMinutes, 0), ConversionType.Format),
                TotalCns = Convert.ToString(DiveHeader.CNS),
                MaxDepth = Prepare.MbarToDepthUnit<double, string>((DiveHeader.MaxDepthPressure - DiveHeader.SurfPressure) / 1.013, ConversionType.Format),
                AverageDepth = Prepare.FswToDepthUnit<double, string>(averageDepth, ConversionType.Format),
                StartGas = DiveUtilities.Gasname(new GasFractions { FHe = Segments[0].He, FO2 = Segments[0].O2 }),
                GasMixBoard = AvailableGasmixes(),
                Location = UserEnteredInformation.Location,
                SelectedLocation = UserEnteredInformation.SelectedLocation,
                Site = UserEnteredInformation.Site,
                SelectedSite = UserEnteredInformation.SelectedSite,
                Weather = UserEnteredInformation.Weather,
                SelectedWeather = UserEnteredInformation.SelectedWeather,
                Visibility = UserEnteredInformation.Visibility,
                SelectedVisibility = UserEnteredInformation.SelectedVisibility,
                Notes = UserEnteredInformation.Notes.Any()?UserEnteredInformation.Notes[0]:"",
                Buddy = UserEnteredInformation.Buddy,
                SelectedBuddy = UserEnteredInformation.SelectedBuddy,
                DesatureationTime = Prepare.SurfaceTime<TimeSpan, string>(new TimeSpan((int)DiveHeader.DesatHours, (int)DiveHeader.DesatMinutes, 0), ConversionType.Format)
                
            };

            // The handlers are attached only after the lists were filled in
            // GetUserEnteredInformation. Loading the stored entries therefore raises no ItemAdded
            // events and re-inserts nothing; only additions made afterwards reach the handlers.
            metaDataProfile.PropertyChanged += MetaDataProfileChanged;
            metaDataProfile.Buddy.ListChanged += BuddyListChanged;
            metaDataProfile.Location.ListChanged +=LocationListChanged;
            metaDataProfile.Site.ListChanged +=SiteListChanged;
            metaDataProfile.Weather.ListChanged +=WeatherListChanged;
            metaDataProfile.Visibility.ListChanged += VisibilityListChanged;
           
            return metaDataProfile;
        }


        /// <summary>
        /// Produces one formatted row per stored segment, in stored order. Each row's SAC and RMV
        /// come from the change since the previous segment.
        /// </summary>
        public static DetailedProfileCollection DetailProfile()
        {
            var profile = new DetailedProfileCollection();
            profile.items = new System.Collections.ObjectModel.Collection<DetailedProfileItem>();

            // These carry the previous segment's depth pressure, tank pressure and runtime. They
            // start at zero, so the first segment's deltas are measured from zero.
            var depth0 = 0.0;
            var tankPressure0 = 0.0;
            var time0 = 0.0;
            foreach (var segment in Segments)
            {
                // The O2 percentage is turned into a fraction before computing ppO2. ppO2 is then
                // divided by 1000 for the per-sample CNS increment, which also depends on the
                // header's store frequency.
                var ppO2 = View.GraphBusinessLayer.DiveCalcs.From(segment.O2 / 100.0, segment.DepthPressure);
                var cns = View.GraphBusinessLayer.DiveCalcs.DeltaCns(ppO2 / 1000, DiveHeader.StoreFrequency);
                // segment.GasMix is used as a position in GasBlock; a value outside the collection
                // throws ArgumentOutOfRangeException.
                var tankVolume = GasBlock[segment.GasMix].TankSize;
                var tankMaxPressure = GasBlock[segment.GasMix].TankPressure;

                // SAC and RMV take both the previous and current depth and tank pressure plus the
                // elapsed runtime. RMV also needs the tank's size and rated pressure, cast to int.
                var sac = View.GraphBusinessLayer.DiveCalcs.Sac(depth0, segment.DepthPressure, tankPressure0, segment.GasPressure, segment.Runtime - time0);
                var rmv = View.GraphBusinessLayer.DiveCalcs.Rmv(depth0, segment.DepthPressure, tankPressure0, segment.GasPressure, segment.Runtime-time0, (int)tankVolume, (int)tankMaxPressure);

                // Runtime is treated as minutes and rounded to whole seconds: 2.5 gives 150
                // seconds, shown as 2:30. A Sat value of 0 shows "Deco"; any other value shows,
                // for example, "12 min". CNS and OTU are formatted to two decimals.
                profile.items.Add(new DetailedProfileItem
                {
                    Depth = Prepare.MbarToDepthUnit<double, string>((segment.DepthPressure - DiveHeader.SurfPressure) / 1.013, ConversionType.Format),
                    Time = Prepare.RunTime<TimeSpan, string>(new TimeSpan(0, 0, 0, (int) Math.Round(segment.Runtime*60))),
                    GasName = DiveUtilities.Gasname(new GasFractions { FHe = segment.He, FO2 = segment.O2 }),
                    Temperature = Prepare.FahrenheitToTemperatureUnits<int, string>(segment.Temperature, ConversionType.Format),
                    TankPressure = Prepare.PsiToPressureUnit<int, string>(segment.GasPressure, ConversionType.Format),
                    PPO2 = Prepare.MbarToPressure<double, string>(ppO2, ConversionType.Format),
                    CNS = string.Format("{0:0.00} %", cns),
                    OTU = string.Format("{0:0.00}", segment.TOTU),
                    Sac = Prepare.PsiToPressureUnit<double, string>(sac, ConversionType.Format, false) +"/min",
                    Rmv = Prepare.CuFtToVolumeUnits<double, string>(rmv, ConversionType.Format, false) + "/min",
                    Ndl = segment.Sat == 0 ? "Deco" : (Convert.ToString(segment.Sat) + " min"),
                    Violations = ViolationsNormalization((byte)segment.ViolationStatus)
                });

                // Save this segment's values so the next iteration computes its deltas against
                // them.
                time0 = segment.Runtime;
                tankPressure0 = segment.GasPressure;
                depth0 = segment.DepthPressure;
            }

            return profile;
        }

        /// <summary>
        /// Lists one row per gas mix for the dive loaded by Init.
        /// </summary>
        public static AvailableGasCollection AvailableGasmixes()
        {
            var gasList = new AvailableGasCollection();
            
            foreach (var gas in GasBlock)
            {
                // MixName is one-based, so GasMixNumber 0 shows "1". PPO2Limit is stored in
                // tenths, so 14 shows as 1.4. OnTheHose is "1" only when SensorId is 1 and empty
                // otherwise. Only mix number 0 shows the header's average consumption; every other
                // mix shows "-".
                gasList.items.Add(new AvailableGasItem
                 {
                     MixName = string.Format("{0}", gas.GasMixNumber + 1),
                     Consumption = Prepare.LitersToVolumeUnits<double, string>(gas.TotalConsumption, ConversionType.Format),
                     EndPressure = Prepare.PsiToPressureUnit<double, string>(gas.EndingPressure,  ConversionType.Format),
                     StartPressure = Prepare.PsiToPressureUnit<double, string>(gas.StartingPressure,  ConversionType.Format),
                     TankName = Prepare.TankName(gas.TankSize, gas.TankPressure),
                     GasName = DiveUtilities.Gasname(new GasFractions { FHe = (int)gas.FHe, FO2 = (int)gas.FO2 }),
                     PPO2Limit = Convert.ToString(gas.PO2Limit / 10.0),
                     OnTheHose = (gas.SensorId== 1) ? Convert.ToString(gas.SensorId): "",
                     AverageConsumption = (gas.GasMixNumber == 0)?
                     Prepare.LitersToVolumeUnits<double, string>(DiveHeader.AvgConsumptionRate, ConversionType.Format)+"/min":"-"
                 });
            }

            return gasList;
        }


        /// <summary>
        /// Reads headers for the given dive id and returns the first, without changing the static
        /// state.
        /// </summary>
        public static CobaltDiveHeader DiveHeaderFromDiveId(long diveId)
        {
            DiveHeadersFromDiveIdReader reader = new DiveHeadersFromDiveIdReader(diveId, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var header = reader.Execute();
            return header[0];
        }

        #endregion
        #region Private Static Members


        /// <summary>
        /// Reads every header for the user, then keeps the one whose Id equals the static DiveId
        /// rather than anything passed in. If none matches, the [0] index on the empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static CobaltDiveHeader GetDiveHeader(long userid)
        {
            AllDiveHeadersReader reader = new AllDiveHeadersReader(userid, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var header = reader.Execute();
            return header.Where(x=>x.Id==DiveId).ToList()[0];
        }

        /// <summary>
        /// Returns the gas mixes for the given dive in the order the reader produces them.
        /// DetailProfile relies on that order when it indexes by segment.GasMix.
        /// </summary>
        public static System.Collections.ObjectModel.Collection<CobaltGasMix> GetGasmixes(long diveid)
        {
            GasmixReader reader = new GasmixReader(diveid, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            return reader.Execute();
        }

        /// <summary>
        /// Reads the segments of the static DiveId, so DiveId must be set first.
        /// </summary>
        private static  System.Collections.ObjectModel.Collection<CobaltDiveDataPoints> GetSegments()
        {
            AllSegmentsFromDiveIdReader reader = new AllSegmentsFromDiveIdReader(DiveId, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            return reader.Execute();
        }

        /// <summary>
        /// Gathers the notes and the buddy, location, site, visibility and weather lists for the
        /// current dive, each with the index of the dive's stored choice.
        /// </summary>
        private static UserEnteredInformation GetUserEnteredInformation()
        {
            ItemReader reader1 = new ItemReader(DiveId, ItemTypes.Notes, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            System.Collections.ObjectModel.Collection<string> notes = reader1.Execute();

            // Notes are copied into a BindingList so the profile's Notes field can be filled from
            // it.
            BindingList<string> notes1 = new BindingList<string>();

            foreach (var n in notes)
            {
                notes1.Add(n);
            }

            var buddys = GetBuddy();
            var locations = GetLocations();
            var sites = GetSites();
            var visibilities = GetVisibilities();
            var weathers = GetWeathers();

           
            // Each Selected value is an index into the matching list, worked out by the
            // GetSelected helpers from the lists built above.
            return new UserEnteredInformation
            {
                Buddy = buddys,
                SelectedBuddy = GetSelectedBuddy(buddys),
                Location = locations,
                SelectedLocation = GetSelectedLocations(locations),
                Site = sites,
                SelectedSite = GetSelectedSites(sites), 
                Visibility = visibilities,
                SelectedVisibility = GetSelectedVisibility(visibilities),
                Weather = GetWeathers(),
                SelectedWeather = GetSelectedWeather(weathers),
                Notes = notes1
            };
        }
        #endregion

        #region Private Static Functions

        /// <summary>
        /// Returns the position of the dive's stored buddy within the given list. With buddies
        /// ["A","B","C"] and a stored "B", the result is 1. It returns 0 when the list is empty,
        /// when nothing is stored, or when the stored value is not found, so 0 can't tell a real
        /// first entry from no match.
        /// </summary>
        static int GetSelectedBuddy(BindingList<string> buddies)
        {
            // Returns early so no reader runs for an empty list; the 0 returned is still a valid
            // default index.
            if (!buddies.Any())
                return 0;
            ItemReader reader = new ItemReader(DiveId, ItemTypes.Buddy, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var buddy = reader.Execute();
        
            // When nothing is stored, the search string is empty and only an empty list entry
            // would match it.
            string s = buddy.Any() ? buddy[0] : "";
            int i = 0;
            // The comparison is exact and case-sensitive, and the first equal entry wins if there
            // are duplicates.
            foreach (var b in buddies)
            {
                if (b == s)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Reads all buddy names for the current dive and removes backslash escapes from each
        /// before it is shown.
        /// </summary>
        static BindingList<string> GetBuddy()
        {
            ItemCollectionReader reader = new ItemCollectionReader(DiveId, ItemTypes.Buddy, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            BindingList<string> buddies = new BindingList<string>();

            System.Collections.ObjectModel.Collection<string> items = reader.Execute();
            foreach (var buddy in items)
            {
                buddies.Add(StripSlashes(buddy));
            }
            return buddies;
        }


        /// <summary>
        /// Same search as GetSelectedBuddy, against the dive's stored location.
        /// </summary>
        static int GetSelectedLocations(BindingList<string> locations)
        {
            if (!locations.Any())
                return 0;
            ItemReader reader = new ItemReader(DiveId, ItemTypes.Location, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var location = reader.Execute();
           
            string s = location.Any() ? location[0] : "";
            int i = 0;
            foreach (var loc in locations)
            {
                if (loc == s)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Same search as GetSelectedBuddy, against the dive's stored site.
        /// </summary>
        static int GetSelectedSites(BindingList<string> sites)
        {
            if (!sites.Any())
                return 0;
            ItemReader reader = new ItemReader(DiveId, ItemTypes.Site, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var site = reader.Execute();

            string s = site.Any() ? site[0] : "";
            int i = 0;
            foreach (var loc in sites)
            {
                if (loc == s)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Same search as GetSelectedBuddy, against the dive's stored weather entry.
        /// </summary>
        static int GetSelectedWeather(BindingList<string> weather)
        {
            if (!weather.Any())
                return 0;
            ItemReader reader = new ItemReader(DiveId, ItemTypes.Weather, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var w = reader.Execute();

            string s = w.Any() ? w[0] : "";
            int i = 0;
            foreach (var loc in weather)
            {
                if (loc == s)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Same search as GetSelectedBuddy, against the dive's stored visibility entry.
        /// </summary>
        static int GetSelectedVisibility(BindingList<string> visibility)
        {
            if (!visibility.Any())
                return 0;
            ItemReader reader = new ItemReader(DiveId, ItemTypes.Visibility, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            var v = reader.Execute();
            string s = v.Any() ? v[0] : "";
            int i = 0;
            foreach (var t in visibility)
            {
                if (t == s)
                {
                    return i;
                }
                i++;
            }
            return 0;
        }

        /// <summary>
        /// Reads the site list and removes escapes from each entry, as GetBuddy does.
        /// </summary>
        static BindingList<string> GetSites()
        {
            ItemCollectionReader reader = new ItemCollectionReader(DiveId, ItemTypes.Site, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            BindingList<string> sites = new BindingList<string>();

            System.Collections.ObjectModel.Collection<string> items = reader.Execute();
            foreach (var site in items)
            {
                sites.Add(StripSlashes(site));
            }
            return sites;
        }

        /// <summary>
        /// Reads the visibility list and removes escapes from each entry.
        /// </summary>
        static BindingList<string> GetVisibilities()
        {
            ItemCollectionReader reader = new ItemCollectionReader(DiveId, ItemTypes.Visibility, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            BindingList<string> visibility = new BindingList<string>();

            System.Collections.ObjectModel.Collection<string> items = reader.Execute();
            foreach (var vis in items)
            {
                visibility.Add(StripSlashes(vis));
            }
            return visibility;
        }

        /// <summary>
        /// Reads the weather list and removes escapes from each entry.
        /// </summary>
        static BindingList<string> GetWeathers()
        {
            ItemCollectionReader reader = new ItemCollectionReader(DiveId, ItemTypes.Weather, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            BindingList<string> weathers = new BindingList<string>();

            System.Collections.ObjectModel.Collection<string> items = reader.Execute();
            foreach (var w in items)
            {
                weathers.Add(StripSlashes(w));
            }
            return weathers;
        }

        /// <summary>
        /// Reads the location list and removes escapes from each entry.
        /// </summary>
        static BindingList<string> GetLocations()
        {
            ItemCollectionReader reader = new ItemCollectionReader(DiveId, ItemTypes.Location, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
            BindingList<string> locations = new BindingList<string>();

            System.Collections.ObjectModel.Collection<string> items = reader.Execute();
            foreach (var l in items)
            {
                locations.Add(StripSlashes(l));
            }
            return locations;
        }
        /// <summary>
        /// Turns a violation bit field into a space-separated message string. For 9 (bits 0 and 3)
        /// the result is " Ascent rate PO2 alert", with a leading space. For 0 it is an empty
        /// string.
        /// </summary>
        private static string ViolationsNormalization(byte violation)
        {
            string inmessage = string.Empty;
            // Only bits 0 to 7 are tested, one for each entry in violationMsg, which matches the
            // range of a byte.
            for (int i = 0; i < violationMsg.Count; i++)
            {
                if ((violation & (1 << i)) != 0)
                {
                    inmessage = inmessage + " " + violationMsg[i];
                }
            }
            return inmessage;
        }

        #endregion

        #region collection events

        /// <summary>
        /// Writes a changed profile property to the store at once, using the dive id held by the
        /// changed profile. Properties it does not match are ignored.
        /// </summary>
        private static void MetaDataProfileChanged(object o,  PropertyChangedEventArgs e)
        {
            // If the dive already has a note, that note is updated; otherwise a new one is
            // inserted.
            if (e.PropertyName == "Notes")
            {
                string notes = (o as MetaDataProfile).Notes;
                long diveId = (o as MetaDataProfile).DiveId;
                //check if there was a note before
                ItemReader reader = new ItemReader(diveId, ItemTypes.Notes, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                System.Collections.ObjectModel.Collection<string> item = reader.Execute();
                if (item.Any())
                {
                    UpdateNotesReader updateReader = new UpdateNotesReader(ItemTypes.Notes, diveId, notes, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    updateReader.ExecuteUpdate();
                }
                else
                {
                    InsertListItemReader insertReader = new InsertListItemReader(diveId, ItemTypes.Notes, notes, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    insertReader.ExecuteInsert();
                }
            }
            else if (e.PropertyName == "SelectedBuddy")
            {
                // The selected index is turned back into its text, and the text is looked up to
                // get the stored item id.
                var buddyList = (o as MetaDataProfile).Buddy;
                var buddyIndex = (o as MetaDataProfile).SelectedBuddy;
                var buddyReader = new SelectedListReader((int)ItemTypes.Buddy, buddyList[buddyIndex], ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var results = buddyReader.Execute();
                // Only this branch skips the write when the lookup finds no id; the location,
                // site, visibility and weather branches take results[0] directly.
                if (results.Any())
                {
                    var id = results[0];
                    var updateReader = new UpdateSelectedItemReader(ItemTypes.Buddy, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    var rowsUpdated = updateReader.ExecuteUpdate();
                    // An update that touches no row means the dive had no saved choice yet, so one
                    // is inserted. Together these act as an insert-or-update.
                    if (rowsUpdated == 0)
                    {
                        var insertReader = new InsertSelectedItemReader(ItemTypes.Buddy, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                        insertReader.ExecuteInsert();
                    }
                }
            }
                else if (e.PropertyName == "SelectedLocation")
            {
                // Follows the same lookup, update and insert sequence as the buddy branch, for the
                // location choice.
                var localList = (o as MetaDataProfile).Location;
                var localIndex = (o as MetaDataProfile).SelectedLocation;
                var localReader = new SelectedListReader((int)ItemTypes.Location, localList[localIndex], ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var results = localReader.Execute();
                var id = results[0];
                var updateReader = new UpdateSelectedItemReader(ItemTypes.Location, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var rowsUpdated = updateReader.ExecuteUpdate();
                if (rowsUpdated == 0)
                {
                    var insertReader = new InsertSelectedItemReader(ItemTypes.Location, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    insertReader.ExecuteInsert();
                }
                
            }
            else if (e.PropertyName == "SelectedSite")
            {
                // Same sequence for the site choice.
                var localList = (o as MetaDataProfile).Site;
                var localIndex = (o as MetaDataProfile).SelectedSite;
                var localReader = new SelectedListReader((int)ItemTypes.Site, localList[localIndex], ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var results = localReader.Execute();
                var id = results[0];
                var updateReader = new UpdateSelectedItemReader(ItemTypes.Site, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var rowsUpdated = updateReader.ExecuteUpdate();
                if (rowsUpdated == 0)
                {
                    var insertReader = new InsertSelectedItemReader(ItemTypes.Site, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    insertReader.ExecuteInsert();
                }
                
            }
                else if (e.PropertyName == "SelectedVisibility")
            {
                // Same sequence for the visibility choice.
                var localList = (o as MetaDataProfile).Visibility;
                var localIndex = (o as MetaDataProfile).SelectedVisibility;
                var tmp = localList[localIndex];
                // When the store is MySQL, the text is escaped before the lookup, the same way
                // WeatherListChanged and VisibilityListChanged escape new entries before saving
                // them.
                var item = (Program.DatabaseType == StoreType.MySql) ? AddSlashes(tmp) : tmp;
                var localReader = new SelectedListReader((int)ItemTypes.Visibility, item, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var results = localReader.Execute();
                var id = results[0];
                var updateReader = new UpdateSelectedItemReader(ItemTypes.Visibility, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var rowsUpdated = updateReader.ExecuteUpdate();
                if (rowsUpdated == 0)
                {
                    var insertReader = new InsertSelectedItemReader(ItemTypes.Visibility, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    insertReader.ExecuteInsert();
                }
                
            }
                else if (e.PropertyName == "SelectedWeather")
            {
                // Same as the visibility branch, for the weather choice.
                var localList = (o as MetaDataProfile).Weather;
                var localIndex = (o as MetaDataProfile).SelectedWeather;
                var tmp = localList[localIndex];
                var item = (Program.DatabaseType == StoreType.MySql) ? AddSlashes(tmp) : tmp;
                var localReader = new SelectedListReader((int)ItemTypes.Weather,item, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var results = localReader.Execute();
                var id = results[0];
                var updateReader = new UpdateSelectedItemReader(ItemTypes.Weather, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                var rowsUpdated = updateReader.ExecuteUpdate();
                if (rowsUpdated == 0)
                {
                    var insertReader = new InsertSelectedItemReader(ItemTypes.Weather, (o as MetaDataProfile).DiveId, id, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                    insertReader.ExecuteInsert();
                }
                
            }
        }

    	/// <summary>
    	/// Saves a newly added buddy name. It passes -1 instead of a dive id and runs ExecuteUpdate
    	/// on the insert reader. Only ItemAdded events cause a write, so removals and edits are not
    	/// stored.
    	/// </summary>
    	public static void BuddyListChanged(object o, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var index = e.NewIndex;
                var value = (o as BindingList<string>)[index];
                var reader = new InsertListItemReader(-1, ItemTypes.Buddy, value, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                reader.ExecuteUpdate();
            }
        }

        /// <summary>
        /// Saves a newly added location, the same way BuddyListChanged saves a buddy.
        /// </summary>
        public static void LocationListChanged(object o, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var index = e.NewIndex;
                var value = (o as BindingList<string>)[index];
                var reader = new InsertListItemReader(-1, ItemTypes.Location, value, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                reader.ExecuteUpdate();
            }
        }

        /// <summary>
        /// Saves a newly added site, the same way BuddyListChanged saves a buddy.
        /// </summary>
        public static void SiteListChanged(object o, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var index = e.NewIndex;
                var value = (o as BindingList<string>)[index];
                var reader = new InsertListItemReader(-1, ItemTypes.Site, value, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                reader.ExecuteUpdate();
            }
        }

        /// <summary>
        /// Saves a newly added weather entry. The value is escaped first when the store is MySQL.
        /// </summary>
        public static void WeatherListChanged(object o, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var index = e.NewIndex;
                var value = (o as BindingList<string>)[index];
                // Escaping is applied only for MySQL; for other store types the text is passed
                // through unchanged.
                var v = (Program.DatabaseType == StoreType.MySql) ? AddSlashes(value) : value;
                var reader = new InsertListItemReader(-1, ItemTypes.Weather, v, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                reader.ExecuteUpdate();
            }
        }

        /// <summary>
        /// Saves a newly added visibility entry. As with weather, the value is escaped first when
        /// the store is MySQL.
        /// </summary>
        public static void VisibilityListChanged(object o, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var index = e.NewIndex;
                var value = (o as BindingList<string>)[index];
                var v = (Program.DatabaseType == StoreType.MySql) ? AddSlashes(value) : value;
                var reader = new InsertListItemReader(-1, ItemTypes.Visibility, v, ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType);
                reader.ExecuteUpdate();
            }
        }
        
        /// <summary>
        /// Removes a backslash wherever it comes just before a character from a fixed set, keeping
        /// that character. This is the reverse direction of AddSlashes, which uses the same set.
        /// </summary>
        public static string StripSlashes(String InputTxt)
        {
          string ReturnTxt = InputTxt;
          try
          {
            // The replacement "$2" keeps only the second capture group, the escaped character, and
            // drops the backslash in group 1.
            ReturnTxt = Regex.Replace(InputTxt, "(\\\\)([\\000\\010\\011\\012\\015\\032\\042\\047\\134\\140])", "$2");
          }
          catch (Exception e)
          {
            // Any exception, including the ArgumentNullException that Regex.Replace throws for
            // null input, is written to the console, and the input is returned unchanged.
            Console.WriteLine(e.Message);
          }
            return ReturnTxt;
        }

        /// <summary>
        /// Puts a backslash before every character from the same fixed set that StripSlashes uses.
        /// It is used for weather and visibility text when the store is MySQL.
        /// </summary>
        public static string AddSlashes(String InputTxt)
        {

            string ReturnTxt = InputTxt;
            try
            {
                // In the replacement pattern "\\$0", the escaped backslash becomes a literal
                // backslash and $0 is the matched character.
                ReturnTxt = Regex.Replace(InputTxt, "[\\000\\010\\011\\012\\015\\032\\042\\047\\134\\140]", "\\$0");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return ReturnTxt;
        }
        #endregion
    }
}
