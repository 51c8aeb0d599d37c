/*
 * Holds process-wide application state in one static class: text tables, image lists, the
 * background loader and saver, progress gauges, save data and a few flags. The static constructor
 * builds every string table through BuildTable before any member is first used. BuildTable takes
 * each table's size and one slot index per string from Constants, and the text from StringTable.
 * Most members are plain static get/set pairs, so all callers share the same array, list and
 * object instances. Only IsRunning and IsStatusActive raise events on set; subscribers attach
 * through accessors that update the delegate fields with a compare-and-swap loop.
 */
namespace App.Resources
{
   public static class AppState
   {
      /// <summary>
      /// Handlers receive the new bool value, boxed, as sender rather than a source object, so a
      /// handler must cast sender to bool to read the state.
      /// </summary>
      public delegate void StatusChangedHandler(object sender, System.EventArgs e);

      /// <summary>
      /// Combined list of StatusChanged subscribers; it stays null while nobody is attached, which
      /// is why the IsStatusActive setter invokes it through ?.
      /// </summary>
      private static StatusChangedHandler statusChanged;

      public delegate void RunningChangedHandler(object sender, System.EventArgs e);

      private static RunningChangedHandler runningChanged;

      public static event StatusChangedHandler StatusChanged
      {
         add
         {
            // Lock-free subscribe: read the current list and build a new combined delegate, since
            // delegates are immutable. CompareExchange stores it only if the field still equals
            // the list that was read. If another thread changed the field in between,
            // CompareExchange returns that newer list, and the loop retries against it so no
            // concurrent subscription is lost.
            StatusChangedHandler current = AppState.statusChanged;
            StatusChangedHandler previous;
            do
            {
               previous = current;
               // CompareExchange returns the value the field held before the call; it equals
               // previous exactly when the swap happened, which ends the loop.
               current = System.Threading.Interlocked.CompareExchange<StatusChangedHandler>(ref AppState.statusChanged, (StatusChangedHandler)System.Delegate.Combine(previous, value), previous);
            }
            while ((object)current != (object)previous);
         }
         remove
         {
            // Same retry loop as add, using Delegate.Remove. Removing a handler that is not
            // attached leaves the list unchanged, and removing the last one sets the field to
            // null.
            StatusChangedHandler current = AppState.statusChanged;
            StatusChangedHandler previous;
            do
            {
               previous = current;
               current = System.Threading.Interlocked.CompareExchange<StatusChangedHandler>(ref AppState.statusChanged, (StatusChangedHandler)System.Delegate.Remove(previous, value), previous);
            }
            while ((object)current != (object)previous);
         }
      }

      public static event RunningChangedHandler RunningChanged
      {
         add
         {
            // Same compare-and-swap subscribe loop as StatusChanged, applied to the runningChanged
            // field.
            RunningChangedHandler current = AppState.runningChanged;
            RunningChangedHandler previous;
            do
            {
               previous = current;
               current = System.Threading.Interlocked.CompareExchange<RunningChangedHandler>(ref AppState.runningChanged, (RunningChangedHandler)System.Delegate.Combine(previous, value), previous);
            }
            while ((object)current != (object)previous);
         }
         remove
         {
            // Same compare-and-swap unsubscribe loop as StatusChanged, applied to the
            // runningChanged field.
            RunningChangedHandler current = AppState.runningChanged;
            RunningChangedHandler previous;
            do
            {
               previous = current;
               current = System.Threading.Interlocked.CompareExchange<RunningChangedHandler>(ref AppState.runningChanged, (RunningChangedHandler)System.Delegate.Remove(previous, value), previous);
            }
            while ((object)current != (object)previous);
         }
      }

      /// <summary>
      /// Set once in the static constructor from StringTable; only the Version setter changes it
      /// afterwards.
      /// </summary>
      private static string version;

      /// <summary>
      /// The getter hands out the shared array itself, so writing to an element changes the text
      /// for every reader. The setter swaps the whole table without raising any event.
      /// </summary>
      internal static string[] MainLabels
      {
         get
         {
            return AppState.mainLabels;
         }
         set
         {
            AppState.mainLabels = value;
         }
      }

      private static string[] mainLabels;

      /// <summary>
      /// No initializer, so both gauges stay null until a caller assigns them through LoadProgress
      /// or SaveProgress.
      /// </summary>
      private static PathGauge loadProgress;

      private static PathGauge saveProgress;

      public static PathGauge LoadProgress
      {
         get
         {
            return AppState.loadProgress;
         }
         set
         {
            AppState.loadProgress = value;
         }
      }

      public static PathGauge SaveProgress
      {
         get
         {
            return AppState.saveProgress;
         }
         set
         {
            AppState.saveProgress = value;
         }
      }

      /// <summary>
      /// Backed by progressMax, which has no initializer and reads 0.0 until something sets it.
      /// </summary>
      public static double ProgressMax
      {
         get
         {
            return AppState.progressMax;
         }
         set
         {
            AppState.progressMax = value;
         }
      }

      /// <summary>
      /// Like MainLabels and the other string tables below, this returns the shared array built in
      /// the static constructor. Slots that BuildTable never filled hold null.
      /// </summary>
      public static string[] ToolLabels
      {
         get
         {
            return AppState.toolLabels;
         }
         set
         {
            AppState.toolLabels = value;
         }
      }

      private static string[] toolLabels;

      public static string[] HintTexts
      {
         get
         {
            return AppState.hintTexts;
         }
         set
         {
            AppState.hintTexts = value;
         }
      }

      private static string[] hintTexts;

      public static string[] HelpTexts
      {
         get
         {
            return AppState.helpTexts;
         }
         set
         {
            AppState.helpTexts = value;
         }
      }

      private static string[] helpTexts;

      public static string[] ButtonLabels
      {
         get
         {
            return AppState.buttonLabels;
         }
         set
         {
            AppState.buttonLabels = value;
         }
      }

      private static string[] buttonLabels;

      public static string[] Tooltips
      {
         get
         {
            return AppState.tooltips;
         }
         set
         {
            AppState.tooltips = value;
         }
      }

      private static string[] tooltips;

      public static string[] StatusMessages
      {
         get
         {
            return AppState.statusMessages;
         }
         set
         {
            AppState.statusMessages = value;
         }
      }

      private static string[] statusMessages;

      public static string[] ErrorMessages
      {
         get
         {
            return AppState.errorMessages;
         }
         set
         {
            AppState.errorMessages = value;
         }
      }

      private static string[] errorMessages;

      public static string[] MenuLabels
      {
         get
         {
            return AppState.menuLabels;
         }
         set
         {
            AppState.menuLabels = value;
         }
      }

      private static string[] menuLabels;

      public static string[] DialogLabels
      {
         get
         {
            return AppState.dialogLabels;
         }
         set
         {
            AppState.dialogLabels = value;
         }
      }

      private static string[] dialogLabels;

      public static string[] WarningMessages
      {
         get
         {
            return AppState.warningMessages;
         }
         set
         {
            AppState.warningMessages = value;
         }
      }

      private static string[] warningMessages;

      public static string[] AddItems
      {
         get
         {
            return AppState.addItems;
         }
         set
         {
            AppState.addItems = value;
         }
      }

      private static string[] addItems;

      public static string[] AndItems
      {
         get
         {
            return AppState.andItems;
         }
         set
         {
            AppState.andItems = value;
         }
      }

      private static string[] andItems;

      public static string[] OptionLabels
      {
         get
         {
            return AppState.optionLabels;
         }
         set
         {
            AppState.optionLabels = value;
         }
      }

      private static string[] optionLabels;

      public static string[] ChoiceLabels
      {
         get
         {
            return AppState.choiceLabels;
         }
         set
         {
            AppState.choiceLabels = value;
         }
      }

      private static string[] choiceLabels;

      public static string[] PromptLabels
      {
         get
         {
            return AppState.promptLabels;
         }
         set
         {
            AppState.promptLabels = value;
         }
      }

      private static string[] promptLabels;

      public static string[] FallbackLabels
      {
         get
         {
            return AppState.fallbackLabels;
         }
         set
         {
            AppState.fallbackLabels = value;
         }
      }

      private static string[] fallbackLabels;

      public static string[] SpareLabels
      {
         get
         {
            return AppState.spareLabels;
         }
         set
         {
            AppState.spareLabels = value;
         }
      }

      private static string[] spareLabels;

      public static string[] TailLabels
      {
         get
         {
            return AppState.tailLabels;
         }
         set
         {
            AppState.tailLabels = value;
         }
      }

      private static string[] tailLabels;

      /// <summary>
      /// The three image lists start out empty in the static constructor; the setters replace the
      /// list instance that every later caller sees.
      /// </summary>
      public static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> Thumbnails
      {
         get
         {
            return AppState.thumbnails;
         }
         set
         {
            AppState.thumbnails = value;
         }
      }

      private static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> thumbnails;

      public static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> Previews
      {
         get
         {
            return AppState.previews;
         }
         set
         {
            AppState.previews = value;
         }
      }

      private static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> previews;

      public static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> Icons
      {
         get
         {
            return AppState.icons;
         }
         set
         {
            AppState.icons = value;
         }
      }

      private static System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource> icons;

      /// <summary>
      /// Starts as an empty list created in the static constructor.
      /// </summary>
      internal static System.Collections.Generic.List<Actor> Actors
      {
         get
         {
            return AppState.actors;
         }
         set
         {
            AppState.actors = value;
         }
      }

      private static System.Collections.Generic.List<Actor> actors;

      /// <summary>
      /// SaveData and Reward are each created once in the static constructor; a setter replaces the
      /// instance for all callers.
      /// </summary>
      internal static SaveData SaveData
      {
         get
         {
            return AppState.saveData;
         }
         set
         {
            AppState.saveData = value;
         }
      }

      private static SaveData saveData;

      internal static Reward Reward
      {
         get
         {
            return AppState.reward;
         }
         set
         {
            AppState.reward = value;
         }
      }

      private static Reward reward;

      /// <summary>
      /// Initialised by casting a Constants value to ScreenMode. The cast does not check that the
      /// number matches a defined member.
      /// </summary>
      internal static ScreenMode ViewMode
      {
         get
         {
            return AppState.viewMode;
         }
         set
         {
            AppState.viewMode = value;
         }
      }

      private static ScreenMode viewMode;

      /// <summary>
      /// Records DateTime.Now in local time at the moment the type initializer runs, which is when
      /// AppState is first touched.
      /// </summary>
      internal static System.DateTime StartTime
      {
         get
         {
            return AppState.startTime;
         }
         set
         {
            AppState.startTime = value;
         }
      }

      private static System.DateTime startTime;

      /// <summary>
      /// One shared Random, created with its default seed in the static constructor.
      /// </summary>
      internal static System.Random Random
      {
         get
         {
            return AppState.random;
         }
         set
         {
            AppState.random = value;
         }
      }

      private static System.Random random;

      /// <summary>
      /// True when Constants.Get(3140) returns anything other than zero.
      /// </summary>
      internal static bool IsFlagSet
      {
         get
         {
            return AppState.isFlagSet;
         }
         set
         {
            AppState.isFlagSet = value;
         }
      }

      private static bool isFlagSet;

      /// <summary>
      /// The setter raises RunningChanged on every assignment, including one that writes the value
      /// already held.
      /// </summary>
      internal static bool IsRunning
      {
         get
         {
            return AppState.isRunning;
         }
         set
         {
            AppState.isRunning = value;
            // The field is written before subscribers run, so a handler reading IsRunning sees the
            // new value. Handlers run synchronously on the setter's thread.
            AppState.runningChanged?.Invoke(value, System.EventArgs.Empty);
         }
      }

      private static bool isRunning;

      internal static bool IsStatusActive
      {
         get
         {
            return AppState.isStatusActive;
         }
         set
         {
            // Stored before notifying so StatusChanged handlers that read IsStatusActive observe
            // the value just set.
            AppState.isStatusActive = value;
            AppState.statusChanged?.Invoke(value, System.EventArgs.Empty);
         }
      }

      private static bool isStatusActive;

      private static BackgroundSaver saver;

      private static BackgroundLoader loader;

      /// <summary>
      /// fileName, charButtonsOpen and fileBuffer have no initializer and read as null, false and
      /// null until assigned.
      /// </summary>
      private static string fileName;

      private static bool charButtonsOpen;

      private static byte[] fileBuffer;

      /// <summary>
      /// The loader and the saver are each constructed once in the static constructor, so callers
      /// reach one shared instance unless a setter replaces it.
      /// </summary>
      internal static BackgroundLoader Loader
      {
         get
         {
            return AppState.loader;
         }
         set
         {
            AppState.loader = value;
         }
      }

      internal static BackgroundSaver Saver
      {
         get
         {
            return AppState.saver;
         }
         set
         {
            AppState.saver = value;
         }
      }

      internal static string Version
      {
         get
         {
            return AppState.version;
         }
         set
         {
            AppState.version = value;
         }
      }

      private static double progressMax;

      internal static string FileName
      {
         get
         {
            return AppState.fileName;
         }
         set
         {
            AppState.fileName = value;
         }
      }

      internal static bool CharButtonsOpen
      {
         get
         {
            return AppState.charButtonsOpen;
         }
         set
         {
            AppState.charButtonsOpen = value;
         }
      }

      /// <summary>
      /// Returns the stored array itself, so changes to its bytes are visible to every holder of
      /// the reference.
      /// </summary>
      internal static byte[] FileBuffer
      {
         get
         {
            return AppState.fileBuffer;
         }
         set
         {
            AppState.fileBuffer = value;
         }
      }

      /// <summary>
      /// Allocates a table whose length comes from Constants.Get(sizeKey). It then places the n-th
      /// string id at the index stored under key sizeKey + 4 * (n + 1). For mainLabels, with
      /// sizeKey 180, the first id goes to the slot stored at key 184, the second to 188, and the
      /// ninth to 216.
      /// </summary>
      private static string[] BuildTable(int sizeKey, params int[] stringIds)
      {
         // Slots that no id maps to keep their default null, so callers may see null entries if
         // the size exceeds the number of ids.
         string[] table = new string[Constants.Get(sizeKey)];
         for (int n = 0; n < stringIds.Length; n++)
         {
            // An index outside the table throws IndexOutOfRangeException here. Because this runs
            // inside the static constructor, the whole type would fail with
            // TypeInitializationException. Two ids mapped to the same index leave the later one in
            // place.
            table[Constants.Get(sizeKey + 4 * (n + 1))] = StringTable.Get(stringIds[n]);
         }
         return table;
      }

      /// <summary>
      /// Runs once, before the first access to any AppState member. If it throws, every later
      /// access to AppState rethrows TypeInitializationException for the rest of the process.
      /// </summary>
      static AppState()
      {
         AppState.version = StringTable.Get(1328);
         // Each table's keys follow directly after the previous one's: mainLabels spans 180 to 216
         // and toolLabels starts at 220. With nine ids, dialogLabels' slot keys run from 264 to
         // 348 and menuLabels starts at 352.
         AppState.mainLabels = BuildTable(180,
            1357, 1384, 1411, 1450, 1483, 1508, 1543, 1568, 1599);
         AppState.toolLabels = BuildTable(220,
            1636, 1645, 1656, 1667, 1678, 1693, 1708, 1719, 1732);
         AppState.dialogLabels = BuildTable(260,
            1745, 1774, 1793, 1814, 1843, 1860, 1889, 1928, 1957, 1984,
            2011, 2058, 2075, 2094, 2111, 2126, 2133, 2170, 2221, 2258,
            2303, 2344);
         AppState.menuLabels = BuildTable(352,
            2387, 2418, 2441, 2468, 2491, 2522, 2539, 2562, 2589, 2622,
            2667, 2694, 2727, 2752, 2795, 2826, 2857, 2904, 2965, 2994,
            3013, 3038, 3057, 3080, 3107, 3134, 3153, 3180, 3213, 3234,
            3261, 3278, 3327, 3350, 3371, 3406, 3431, 3488, 3519, 3550,
            3583, 3604, 3631, 3660, 3681, 3710, 3737, 3766, 3821, 3842,
            3863, 3884, 3909, 3928, 3957, 3976, 4001, 4024, 4053, 4082,
            4117, 4142, 4203, 4242, 4267, 4294, 4323, 4350, 4391, 4420,
            4453, 4488, 4521, 4552, 4609, 4656, 4677, 4710, 4733, 4758,
            4789, 4816, 4847, 4874, 4935, 4960, 4993, 5030, 5057, 5084,
            5113, 5146, 5171, 5210, 5237, 5268, 5295, 5320, 5351, 5386,
            5415, 5444, 5481, 5504, 5533, 5560, 5589, 5620, 5649, 5674,
            5697, 5728, 5789, 5814, 5843, 5868, 5901, 5940, 5963, 5992,
            6021, 6046, 6099, 6144, 6193, 6224, 6253, 6288, 6323, 6362,
            6399, 6424, 6459, 6496, 6529, 6562, 6587, 6626, 6653, 6684,
            6709, 6726, 6747, 6772, 6821, 6876, 6905);
         AppState.errorMessages = BuildTable(944,
            6940, 6957, 6972, 6987, 7004, 7027, 7044, 7067, 7086, 7111,
            7124, 7145, 7174, 7191, 7214, 7235, 7250, 7277, 7294, 7311,
            7334, 7357, 7378, 7391, 7410, 7433, 7446, 7461, 7488, 7503,
            7522);
         AppState.statusMessages = BuildTable(1072,
            7535, 7552, 7569, 7584, 7599, 7616, 7641, 7664, 7679, 7696,
            7719, 7728, 7739, 7758, 7773, 7782, 7793, 7804, 7819, 7832,
            7851, 7866, 7899, 7910);
         // The same string id may appear more than once in a list, as 8187 does here, which puts
         // identical text into several slots.
         AppState.tooltips = BuildTable(1172,
            7929, 7952, 7971, 7994, 8015, 8036, 8061, 8078, 8097, 8124,
            8143, 8158, 8187, 8194, 8223, 8248, 8275, 8187, 8302, 8325,
            8342, 8369, 8394, 8421, 8442, 8463, 8488, 8503, 8522, 8549,
            8572, 8593, 8610, 8637, 8660, 8685, 8700, 8719, 8744, 8763,
            8784, 8805, 8820, 8829);
         AppState.buttonLabels = BuildTable(1352,
            8858, 8885, 8912, 8939, 8966, 8993, 9020, 9047);
         AppState.helpTexts = BuildTable(1388,
            9074, 9091, 9118, 9141, 9160, 9171, 9190, 9217, 9232, 9247,
            9258, 9271, 9300, 9329, 9350, 9383, 9406, 9429, 9448, 9475,
            9512, 9543, 9568, 9607, 9622, 9655, 9674, 9711, 9750, 9785,
            9814, 9841, 9876, 9911, 9938, 9967, 9984, 10011, 10040, 10065,
            10088, 10105, 10130, 10157, 10186, 10203, 10230, 10251, 10284, 10315,
            10338, 10363, 10384, 10395, 10416, 10443, 10474, 10503, 10528, 10551,
            10568, 10597, 10610, 10633, 10654, 10681, 10700, 10729, 10760, 10789,
            10820, 10843, 10858, 10881, 10912, 10939, 10960, 10993, 11008, 11035,
            11058, 11091, 11118, 11149, 11176, 11193, 11222, 11251, 11282, 11305,
            11328, 11353, 11382, 11411, 11434, 11467, 11498, 11527, 11566, 11593,
            11618, 11639, 11656, 11679, 11702, 11723, 11752, 11791, 11808, 11837,
            11860, 11883, 11916, 11929, 11960, 11979, 11998, 12031, 12052, 12083,
            12114, 12143, 12160, 12195, 12222, 12243, 12274, 12309, 12346, 12383,
            12416, 12447, 12474, 12495, 12520, 12543, 12564, 12591, 12606, 12629,
            12662, 12697, 12718, 12745, 12772, 12799, 5674, 12818, 12839, 12872,
            12911, 12932, 12959, 12988);
         AppState.hintTexts = BuildTable(2008,
            13021, 13048, 13075, 13106, 13129, 13156, 13193, 13220, 13255, 13296,
            13325, 13364, 13409, 13470, 13515, 13548, 13589, 13630, 13657, 13692,
            13735, 13774, 13817, 13854, 13891, 13922, 13961, 13990, 14019, 14052,
            14087, 14116, 14151, 14186, 14235, 14264, 14311, 14344, 14385, 14434,
            14473, 14500, 14525, 14556, 14589, 14624, 14657, 14692, 14725, 14754,
            14807, 14850, 14881, 14912, 14951, 14982, 15011, 15038, 15077, 15114,
            15157, 15200, 15243, 15264, 15281, 15324, 15347, 15364, 15403, 15438,
            15473, 15506, 15539, 15562, 15599, 15636, 15665, 15704, 15737, 15774,
            15833, 15874, 15913, 15952, 16005, 16050, 16071, 16124, 16165, 16200,
            16237, 16284, 16321, 16364, 16399, 16442, 16465, 16496, 16527, 16560,
            16587, 16634, 16677, 16714, 16749, 16776, 16809, 16844, 16885, 16930,
            16953, 16988, 17009, 17050, 17081, 17120, 17157, 17198, 14186, 17231,
            17270, 17309, 17350, 17377, 17406, 17437, 17470, 17497, 17550, 17575,
            17620, 17657, 17698, 17737, 17802, 17851, 17888, 17931, 17964, 18001,
            18032, 18063, 18094, 18153, 18202, 18247, 18286, 18331, 18370, 18409,
            18458, 18507, 18548, 18595, 18642, 18693, 18734, 18773, 18824, 18879,
            18936, 18961, 19008, 19059, 19122, 19163, 19216, 19275, 19340, 19413,
            19482, 19539, 19610, 19677, 19710, 19743, 19782, 19811, 19874, 19919,
            19972, 20005, 20048, 20089, 20122, 20173, 20210, 20253, 20300, 20347,
            20402, 20443, 20480, 20511, 20550, 20601, 20642, 20685, 20732, 20771,
            20808);
         AppState.warningMessages = BuildTable(2816,
            20853, 20878, 20907, 20928, 20953, 20980, 21011, 21038);
         AppState.addItems = BuildTable(2852,
            21075, 21098, 21131, 21160, 21193, 21220, 21247, 21278);
         // Every slot in this table, and in fallbackLabels and spareLabels, takes the text of the
         // same string id.
         AppState.andItems = BuildTable(2888,
            8187, 8187, 8187, 8187, 8187, 8187, 8187, 8187);
         AppState.optionLabels = BuildTable(2924,
            21309, 21334, 21363, 21390, 21413, 8187, 8187, 8187);
         AppState.choiceLabels = BuildTable(2960,
            21440, 21467, 21496, 21519, 21542, 21577, 21440, 21606);
         AppState.promptLabels = BuildTable(2996,
            21635, 21662, 21687, 21718, 21745, 21778, 21801, 21814);
         AppState.fallbackLabels = BuildTable(3032,
            8187, 8187, 8187, 8187, 8187, 8187, 8187, 8187);
         AppState.spareLabels = BuildTable(3068,
            8187, 8187, 8187, 8187, 8187, 8187, 8187, 8187);
         AppState.tailLabels = BuildTable(3104,
            21839, 21872, 21899, 8187, 21926, 21969, 21998, 8187);
         // The image lists, the loader and saver, and the actor list are created empty. They
         // depend on no Constants lookup, so their values do not change with the constant tables.
         AppState.thumbnails = new System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource>();
         AppState.previews = new System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource>();
         AppState.icons = new System.Collections.Generic.List<System.Windows.Media.Imaging.BitmapSource>();
         AppState.loader = new BackgroundLoader();
         AppState.saver = new BackgroundSaver();
         // Key 3140 directly follows tailLabels' last slot key (3104 + 4 * 8 = 3136), and 3144 for
         // viewMode comes after it.
         AppState.isFlagSet = Constants.Get(3140) != 0;
         AppState.random = new System.Random();
         // Taken during type initialization, so it marks the first use of AppState rather than a
         // moment chosen by any caller.
         AppState.startTime = System.DateTime.Now;
         AppState.viewMode = (ScreenMode)Constants.Get(3144);
         // Fresh Reward and SaveData instances are created here, so state starts from their
         // constructors' defaults until replaced through the setters.
         AppState.reward = new Reward();
         AppState.saveData = new SaveData();
         AppState.actors = new System.Collections.Generic.List<Actor>();
      }
   }
}
