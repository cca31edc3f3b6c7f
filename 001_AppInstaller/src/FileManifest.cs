/*
 * Holds a fixed catalogue of page entries and file paths, picks the ones that apply to the current
 * document, and adds the matching sections to a builder. The static constructor fills the path
 * arrays first and then the entry tables that point at them. The Pages getter filters and patches
 * allPages once and keeps the result in a static cache until ResetCache clears it. CollectItems
 * turns values read through ReadNumber and ReadText into an ordered list of names, with a flag
 * that decides how many checks run. ApplyItems repeats many of the same tests to add builder
 * sections in a fixed order.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZenleRex.TaxEngine;
using IO = System.IO;

namespace App.Installer
{
    /// <summary>
    /// The page tables, the cache and the id counter are all static, so every instance shares them:
    /// the first Pages read from any instance fills the cache that all other instances then get.
    /// Instance members read document values through ReadNumber, ReadText, IsNotNearZero and the
    /// Document object, so their results follow whatever those return at the time of the call.
    /// </summary>
    public class FileManifest : PageLayoutBase
    {
        /// <summary>
        /// Result of the last Pages build, or null when none has been made yet or ResetCache has
        /// run since. Pages hands out this same array rather than a copy, so a caller that writes
        /// into it changes what every later caller sees until the next reset.
        /// </summary>
        private static FileEntry[] cachedPages;

        /// <summary>
        /// fileSet1 to fileSet30, with mainFiles, alternateMainFiles and alternateFiles in the
        /// gaps, are path lists given to FileEntry objects. Most paths are DataFolder plus a table
        /// string, so they hold the value DataFolder had when the static constructor ran and do not
        /// change afterwards.
        /// </summary>
        private static string[] fileSet1;

        /// <summary>
        /// Eight paths given to the first entry of allPages; alternateMainFiles repeats its first
        /// six, in the same order.
        /// </summary>
        private static string[] mainFiles;

        /// <summary>
        /// Same first six paths as mainFiles. It is given only to alternatePages[0], so that
        /// replacement entry lists two fewer files than the main list.
        /// </summary>
        private static string[] alternateMainFiles;

        private static string[] fileSet4;

        private static string[] fileSet5;

        private static string[] fileSet6;

        private static string[] fileSet7;

        private static string[] fileSet8;

        private static string[] fileSet9;

        private static string[] fileSet10;

        private static string[] fileSet11;

        /// <summary>
        /// Shared by twelve consecutive allPages entries, which differ in their integer third
        /// argument, 0 to 11, and in their text arguments.
        /// </summary>
        private static string[] fileSet12;

        /// <summary>
        /// Shared by three allPages entries whose third arguments are 0, 1 and 2.
        /// </summary>
        private static string[] fileSet13;

        /// <summary>
        /// Shared by three allPages entries with third arguments 0 to 2, like fileSet15, fileSet20
        /// and fileSet22.
        /// </summary>
        private static string[] fileSet14;

        private static string[] fileSet15;

        private static string[] fileSet16;

        /// <summary>
        /// The longest list, ten paths, used by the single N(10432) entry that CollectItems adds
        /// only when options.RTI is true.
        /// </summary>
        private static string[] fileSet17;

        private static string[] fileSet18;

        private static string[] fileSet19;

        private static string[] fileSet20;

        private static string[] fileSet21;

        private static string[] fileSet22;

        private static string[] fileSet23;

        private static string[] fileSet24;

        private static string[] fileSet25;

        private static string[] fileSet26;

        /// <summary>
        /// Unlike the DataFolder-based arrays, each path here is N(2897), the platform directory
        /// separator, then a name, so these paths do not depend on DataFolder. Only
        /// alternatePages[3] uses this array.
        /// </summary>
        private static string[] alternateFiles;

        private static string[] fileSet28;

        private static string[] fileSet29;

        private static string[] fileSet30;

        /// <summary>
        /// Four replacement entries that Pages swaps into the cache for the N(7929) edition. Their
        /// constructor ids 0 to 3 are overwritten with the AI value of the entry they replace
        /// before each swap. Because these objects are static and shared, the written AI stays
        /// until the next rebuild overwrites it again. The same object then sits in both this array
        /// and the cache.
        /// </summary>
        private static FileEntry[] alternatePages;

        /// <summary>
        /// Counter used only while allPages is built. Each nextPageId++ hands out the current value
        /// and then increases it. The 117 counted entries get ids 79 to 195 in list order, and the
        /// field ends at 196. The final entry takes the fixed id 300 instead.
        /// </summary>
        private static int nextPageId;

        /// <summary>
        /// Master list of 118 entries of several entry types in a fixed order. Pages copies it,
        /// minus excluded names and with some entries swapped, into cachedPages, and the order is
        /// kept. No element of the literal is null.
        /// </summary>
        private static FileEntry[] allPages;

        /// <summary>
        /// Passes all four arguments to the base constructor unchanged and sets no state of its
        /// own, since every table in the class is static.
        /// </summary>
        public FileManifest(ConfigContext context, InstallOptions options, int first, int second)
            : base(context, options, first, second)
        {
        }

        /// <summary>
        /// Runs once, before the class is first used. The path arrays must be assigned before
        /// alternatePages and allPages, because each FileEntry receives the array reference when it
        /// is constructed. If an array assignment moved below the entry that uses it, that entry
        /// would get null, since a static array field is null until assigned. Every
        /// DataFolder-based path is fixed here, from the DataFolder value at that moment.
        /// </summary>
        static FileManifest()
        {
            // Starts with no cache, so the first Pages read builds one.
            cachedPages = null;
            // fileSet1 is filled slot by slot into a temporary array and then assigned. The result
            // is the same as the initializer form used for the other arrays, seventeen paths in
            // index order.
            string[] array = new string[17];
            array[0] = PageLayoutBase.DataFolder + StringTable.N(11997);
            array[1] = PageLayoutBase.DataFolder + StringTable.N(12018);
            array[2] = PageLayoutBase.DataFolder + StringTable.N(12039);
            array[3] = PageLayoutBase.DataFolder + StringTable.N(12060);
            array[4] = PageLayoutBase.DataFolder + StringTable.N(12081);
            array[5] = PageLayoutBase.DataFolder + StringTable.N(12102);
            array[6] = PageLayoutBase.DataFolder + StringTable.N(12123);
            array[7] = PageLayoutBase.DataFolder + StringTable.N(12144);
            array[8] = PageLayoutBase.DataFolder + StringTable.N(12165);
            array[9] = PageLayoutBase.DataFolder + StringTable.N(12186);
            array[10] = PageLayoutBase.DataFolder + StringTable.N(12209);
            array[11] = PageLayoutBase.DataFolder + StringTable.N(12232);
            array[12] = PageLayoutBase.DataFolder + StringTable.N(12255);
            array[13] = PageLayoutBase.DataFolder + StringTable.N(12278);
            array[14] = PageLayoutBase.DataFolder + StringTable.N(12301);
            array[15] = PageLayoutBase.DataFolder + StringTable.N(12324);
            array[16] = PageLayoutBase.DataFolder + StringTable.N(12347);
            fileSet1 = array;
            // Each mainFiles path is DataFolder followed directly by a table string, with no
            // separator added, unlike alternateFiles, which inserts
            // IO.Path.DirectorySeparatorChar.
            mainFiles = new string[8]
            {
                PageLayoutBase.DataFolder + StringTable.N(12428),
                PageLayoutBase.DataFolder + StringTable.N(12455),
                PageLayoutBase.DataFolder + StringTable.N(12482),
                PageLayoutBase.DataFolder + StringTable.N(12509),
                PageLayoutBase.DataFolder + StringTable.N(12536),
                PageLayoutBase.DataFolder + StringTable.N(12563),
                PageLayoutBase.DataFolder + StringTable.N(12590),
                PageLayoutBase.DataFolder + StringTable.N(12617)
            };
            alternateMainFiles = new string[6]
            {
                PageLayoutBase.DataFolder + StringTable.N(12428),
                PageLayoutBase.DataFolder + StringTable.N(12455),
                PageLayoutBase.DataFolder + StringTable.N(12482),
                PageLayoutBase.DataFolder + StringTable.N(12509),
                PageLayoutBase.DataFolder + StringTable.N(12536),
                PageLayoutBase.DataFolder + StringTable.N(12563)
            };
            fileSet4 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(12644),
                PageLayoutBase.DataFolder + StringTable.N(12665),
                PageLayoutBase.DataFolder + StringTable.N(12686),
                PageLayoutBase.DataFolder + StringTable.N(12707)
            };
            fileSet5 = new string[5]
            {
                PageLayoutBase.DataFolder + StringTable.N(12728),
                PageLayoutBase.DataFolder + StringTable.N(12761),
                PageLayoutBase.DataFolder + StringTable.N(12794),
                PageLayoutBase.DataFolder + StringTable.N(12827),
                PageLayoutBase.DataFolder + StringTable.N(12860)
            };
            fileSet6 = new string[8]
            {
                PageLayoutBase.DataFolder + StringTable.N(12893),
                PageLayoutBase.DataFolder + StringTable.N(12914),
                PageLayoutBase.DataFolder + StringTable.N(12935),
                PageLayoutBase.DataFolder + StringTable.N(12956),
                PageLayoutBase.DataFolder + StringTable.N(12977),
                PageLayoutBase.DataFolder + StringTable.N(12998),
                PageLayoutBase.DataFolder + StringTable.N(13019),
                PageLayoutBase.DataFolder + StringTable.N(13040)
            };
            fileSet7 = new string[6]
            {
                PageLayoutBase.DataFolder + StringTable.N(13061),
                PageLayoutBase.DataFolder + StringTable.N(13090),
                PageLayoutBase.DataFolder + StringTable.N(13119),
                PageLayoutBase.DataFolder + StringTable.N(13148),
                PageLayoutBase.DataFolder + StringTable.N(13177),
                PageLayoutBase.DataFolder + StringTable.N(13206)
            };
            fileSet8 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(13235),
                PageLayoutBase.DataFolder + StringTable.N(13260),
                PageLayoutBase.DataFolder + StringTable.N(13285)
            };
            fileSet9 = new string[6]
            {
                PageLayoutBase.DataFolder + StringTable.N(13310),
                PageLayoutBase.DataFolder + StringTable.N(13333),
                PageLayoutBase.DataFolder + StringTable.N(13356),
                PageLayoutBase.DataFolder + StringTable.N(13379),
                PageLayoutBase.DataFolder + StringTable.N(13402),
                PageLayoutBase.DataFolder + StringTable.N(13425)
            };
            fileSet10 = new string[5]
            {
                PageLayoutBase.DataFolder + StringTable.N(13448),
                PageLayoutBase.DataFolder + StringTable.N(13471),
                PageLayoutBase.DataFolder + StringTable.N(13494),
                PageLayoutBase.DataFolder + StringTable.N(13517),
                PageLayoutBase.DataFolder + StringTable.N(13540)
            };
            fileSet11 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(13563),
                PageLayoutBase.DataFolder + StringTable.N(13586),
                PageLayoutBase.DataFolder + StringTable.N(13609),
                PageLayoutBase.DataFolder + StringTable.N(13632)
            };
            fileSet12 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(13655),
                PageLayoutBase.DataFolder + StringTable.N(13676),
                PageLayoutBase.DataFolder + StringTable.N(13697),
                PageLayoutBase.DataFolder + StringTable.N(13718)
            };
            fileSet13 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(13739),
                PageLayoutBase.DataFolder + StringTable.N(13760),
                PageLayoutBase.DataFolder + StringTable.N(13781),
                PageLayoutBase.DataFolder + StringTable.N(13802)
            };
            fileSet14 = new string[2]
            {
                PageLayoutBase.DataFolder + StringTable.N(13823),
                PageLayoutBase.DataFolder + StringTable.N(13842)
            };
            fileSet15 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(13861),
                PageLayoutBase.DataFolder + StringTable.N(13880),
                PageLayoutBase.DataFolder + StringTable.N(13899)
            };
            fileSet16 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(13918),
                PageLayoutBase.DataFolder + StringTable.N(13943),
                PageLayoutBase.DataFolder + StringTable.N(13968),
                PageLayoutBase.DataFolder + StringTable.N(13993)
            };
            fileSet17 = new string[10]
            {
                PageLayoutBase.DataFolder + StringTable.N(14018),
                PageLayoutBase.DataFolder + StringTable.N(14043),
                PageLayoutBase.DataFolder + StringTable.N(14068),
                PageLayoutBase.DataFolder + StringTable.N(14093),
                PageLayoutBase.DataFolder + StringTable.N(14118),
                PageLayoutBase.DataFolder + StringTable.N(14143),
                PageLayoutBase.DataFolder + StringTable.N(14168),
                PageLayoutBase.DataFolder + StringTable.N(14193),
                PageLayoutBase.DataFolder + StringTable.N(14218),
                PageLayoutBase.DataFolder + StringTable.N(14243)
            };
            fileSet18 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(14270),
                PageLayoutBase.DataFolder + StringTable.N(14299),
                PageLayoutBase.DataFolder + StringTable.N(14328)
            };
            fileSet19 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(14357),
                PageLayoutBase.DataFolder + StringTable.N(14380),
                PageLayoutBase.DataFolder + StringTable.N(14403),
                PageLayoutBase.DataFolder + StringTable.N(14426)
            };
            fileSet20 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(14449),
                PageLayoutBase.DataFolder + StringTable.N(14472),
                PageLayoutBase.DataFolder + StringTable.N(14495),
                PageLayoutBase.DataFolder + StringTable.N(14518)
            };
            fileSet21 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(14541),
                PageLayoutBase.DataFolder + StringTable.N(14564),
                PageLayoutBase.DataFolder + StringTable.N(14587)
            };
            fileSet22 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(14610),
                PageLayoutBase.DataFolder + StringTable.N(14633),
                PageLayoutBase.DataFolder + StringTable.N(14656),
                PageLayoutBase.DataFolder + StringTable.N(14679)
            };
            fileSet23 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(14702),
                PageLayoutBase.DataFolder + StringTable.N(14725),
                PageLayoutBase.DataFolder + StringTable.N(14748)
            };
            fileSet24 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(14771),
                PageLayoutBase.DataFolder + StringTable.N(14800),
                PageLayoutBase.DataFolder + StringTable.N(14829),
                PageLayoutBase.DataFolder + StringTable.N(14858)
            };
            fileSet25 = new string[4]
            {
                PageLayoutBase.DataFolder + StringTable.N(14887),
                PageLayoutBase.DataFolder + StringTable.N(14916),
                PageLayoutBase.DataFolder + StringTable.N(14945),
                PageLayoutBase.DataFolder + StringTable.N(14974)
            };
            fileSet26 = new string[6]
            {
                PageLayoutBase.DataFolder + StringTable.N(15003),
                PageLayoutBase.DataFolder + StringTable.N(15032),
                PageLayoutBase.DataFolder + StringTable.N(15061),
                PageLayoutBase.DataFolder + StringTable.N(15090),
                PageLayoutBase.DataFolder + StringTable.N(15119),
                PageLayoutBase.DataFolder + StringTable.N(15148)
            };
            alternateFiles = new string[5]
            {
                StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15177),
                StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15206),
                StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15235),
                StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15264),
                StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15293)
            };
            fileSet28 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(15322),
                PageLayoutBase.DataFolder + StringTable.N(15351),
                PageLayoutBase.DataFolder + StringTable.N(15380)
            };
            fileSet29 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(15409),
                PageLayoutBase.DataFolder + StringTable.N(15434),
                PageLayoutBase.DataFolder + StringTable.N(15459)
            };
            fileSet30 = new string[3]
            {
                PageLayoutBase.DataFolder + StringTable.N(15484),
                PageLayoutBase.DataFolder + StringTable.N(15507),
                PageLayoutBase.DataFolder + StringTable.N(15530)
            };
            // Each replacement reuses the name and the last three text and flag arguments of one
            // allPages entry: N(4615), N(8376), N(8383) and N(8392). It differs only in the files
            // it points at. Entries 1 and 2 use the overloads that take one or two path strings
            // built from N(2897). Entries 0 and 3 pass -1 with an array.
            alternatePages = new FileEntry[4]
            {
                new FileEntry(0, StringTable.N(4615), -1, alternateMainFiles, StringTable.N(15553), StringTable.N(15636), false),
                new FileEntry(1, StringTable.N(8376), StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(15743), StringTable.N(15766), StringTable.N(15922), true),
                new FileEntry(2, StringTable.N(8383), StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(16068), StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(16099), StringTable.N(16130), StringTable.N(16229), true),
                new FileEntry(3, StringTable.N(8392), -1, alternateFiles, StringTable.N(16365), StringTable.N(16499), true)
            };
            // Set just before allPages is built so that its first entry gets id 79. Any other
            // nextPageId++ placed before this line would be undone by the reset, and every id
            // after it would be unchanged only because of this assignment.
            nextPageId = 79;
            // An entry with an array of its own passes -1 as its integer third argument. Entries
            // that share an array (fileSet22, fileSet20, fileSet15, fileSet14, fileSet12,
            // fileSet13) pass 0, 1, 2, … instead. OptionEntry indices run 0 to 17, ServiceEntry
            // continues with 18 to 23, and RegistryEntry starts again at 0. Inserting or removing
            // a counted entry shifts the id of every later counted entry by one.
            allPages = new FileEntry[118]
            {
                new FileEntry(nextPageId++, StringTable.N(4615), -1, mainFiles, StringTable.N(15553), StringTable.N(15636), false),
                new FileEntry(nextPageId++, StringTable.N(16685), -1, fileSet28, StringTable.N(16692), StringTable.N(16725), false),
                new FileEntry(nextPageId++, StringTable.N(16754), PageLayoutBase.DataFolder + StringTable.N(16763), StringTable.N(16790), StringTable.N(16827), true),
                new FileEntry(nextPageId++, StringTable.N(7943), PageLayoutBase.DataFolder + StringTable.N(16862), StringTable.N(16891), StringTable.N(16932), true),
                new FileEntry(nextPageId++, StringTable.N(8376), PageLayoutBase.DataFolder + StringTable.N(16971), StringTable.N(15766), StringTable.N(15922), true),
                new FileEntry(nextPageId++, StringTable.N(8594), -1, fileSet18, StringTable.N(16994), StringTable.N(17067), true),
                new FileEntry(nextPageId++, StringTable.N(17142), PageLayoutBase.DataFolder + StringTable.N(17149), StringTable.N(17172), StringTable.N(17195), true),
                new FolderEntry(nextPageId++),
                new ThresholdColumn(nextPageId++, StringTable.N(8716), -1, StringTable.N(17214), StringTable.N(17350)),
                new FileEntry(nextPageId++, StringTable.N(4492), -1, fileSet24, StringTable.N(17504), StringTable.N(17571), true),
                new FileEntry(nextPageId++, StringTable.N(8837), -1, fileSet25, StringTable.N(17676), StringTable.N(17844), true),
                new FileEntry(nextPageId++, StringTable.N(8392), -1, fileSet26, StringTable.N(16365), StringTable.N(16499), true),
                new FileEntry(nextPageId++, StringTable.N(9064), PageLayoutBase.DataFolder + StringTable.N(18056), PageLayoutBase.DataFolder + StringTable.N(18085), StringTable.N(18114), StringTable.N(18175), true),
                new FileEntry(nextPageId++, StringTable.N(7934), StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(18202), StringTable.N(2897) + IO.Path.DirectorySeparatorChar + StringTable.N(18233), StringTable.N(18264), StringTable.N(18450), true),
                new FileEntry(nextPageId++, StringTable.N(8383), PageLayoutBase.DataFolder + StringTable.N(18652), PageLayoutBase.DataFolder + StringTable.N(18683), StringTable.N(16130), StringTable.N(16229), true),
                new ExecutableEntry(nextPageId++, true, true, true),
                new FileEntry(nextPageId++, StringTable.N(9245), PageLayoutBase.DataFolder + StringTable.N(18714), PageLayoutBase.DataFolder + StringTable.N(18745), StringTable.N(18776), StringTable.N(18956), true),
                new FileEntry(nextPageId++, StringTable.N(7915), StringTable.N(19198) + IO.Path.DirectorySeparatorChar + StringTable.N(19213), StringTable.N(19198) + IO.Path.DirectorySeparatorChar + StringTable.N(19244), StringTable.N(8068), StringTable.N(8143), true),
                new FileEntry(nextPageId++, StringTable.N(9357), -1, fileSet29, StringTable.N(19275), StringTable.N(19388), true),
                new FileEntry(nextPageId++, StringTable.N(9745), -1, fileSet19, StringTable.N(19530), StringTable.N(19621), true),
                new FileEntry(nextPageId++, StringTable.N(19757), -1, fileSet9, StringTable.N(19770), StringTable.N(19859), true),
                new FileEntry(nextPageId++, StringTable.N(9813), PageLayoutBase.DataFolder + StringTable.N(19954), PageLayoutBase.DataFolder + StringTable.N(19977), StringTable.N(20000), StringTable.N(20115), true),
                new FileEntry(nextPageId++, StringTable.N(10500), PageLayoutBase.DataFolder + StringTable.N(20255), StringTable.N(20274), StringTable.N(20401), true),
                new FileEntry(nextPageId++, StringTable.N(9881), -1, fileSet10, StringTable.N(20547), StringTable.N(20600), true),
                new FileEntry(nextPageId++, StringTable.N(9905), PageLayoutBase.DataFolder + StringTable.N(20675), StringTable.N(20694), StringTable.N(20803), true),
                new FileEntry(nextPageId++, StringTable.N(9918), PageLayoutBase.DataFolder + StringTable.N(20945), PageLayoutBase.DataFolder + StringTable.N(20968), StringTable.N(20991), StringTable.N(21058), true),
                new FileEntry(nextPageId++, StringTable.N(10545), PageLayoutBase.DataFolder + StringTable.N(21171), PageLayoutBase.DataFolder + StringTable.N(21196), StringTable.N(21221), StringTable.N(21383), true),
                new FileEntry(nextPageId++, StringTable.N(10683), 0, fileSet22, StringTable.N(21553), StringTable.N(21783), true),
                new FileEntry(nextPageId++, StringTable.N(10700), 1, fileSet22, StringTable.N(22003), StringTable.N(22233), true),
                new FileEntry(nextPageId++, StringTable.N(10717), 2, fileSet22, StringTable.N(22453), StringTable.N(22683), true),
                new FileEntry(nextPageId++, StringTable.N(10030), PageLayoutBase.DataFolder + StringTable.N(22903), StringTable.N(22922), StringTable.N(23043), true),
                new FileEntry(nextPageId++, StringTable.N(10067), PageLayoutBase.DataFolder + StringTable.N(23183), StringTable.N(23202), StringTable.N(23271), true),
                new FileEntry(nextPageId++, StringTable.N(23358), PageLayoutBase.DataFolder + StringTable.N(23375), StringTable.N(23402), StringTable.N(23525), true),
                new FileEntry(nextPageId++, StringTable.N(9929), -1, fileSet30, StringTable.N(23667), StringTable.N(23792), true),
                new FileEntry(nextPageId++, StringTable.N(10565), PageLayoutBase.DataFolder + StringTable.N(23986), StringTable.N(24005), StringTable.N(24108), true),
                new FileEntry(nextPageId++, StringTable.N(10648), -1, fileSet5, StringTable.N(24227), StringTable.N(24322), true),
                new FileEntry(nextPageId++, StringTable.N(10734), 0, fileSet20, StringTable.N(24443), StringTable.N(24617), true),
                new FileEntry(nextPageId++, StringTable.N(10751), 1, fileSet20, StringTable.N(24747), StringTable.N(24921), true),
                new FileEntry(nextPageId++, StringTable.N(10768), 2, fileSet20, StringTable.N(25051), StringTable.N(25225), true),
                new FileEntry(nextPageId++, StringTable.N(10128), -1, fileSet21, StringTable.N(25355), StringTable.N(25428), true),
                new FileEntry(nextPageId++, StringTable.N(10163), PageLayoutBase.DataFolder + StringTable.N(25545), StringTable.N(25564), StringTable.N(25657), true),
                new FileEntry(nextPageId++, StringTable.N(10872), -1, fileSet1, StringTable.N(25801), StringTable.N(25888), true),
                new FileEntry(nextPageId++, StringTable.N(9523), -1, fileSet6, StringTable.N(25987), StringTable.N(26046), true),
                new FileEntry(nextPageId++, StringTable.N(9656), -1, fileSet4, StringTable.N(26117), StringTable.N(26188), true),
                new FileEntry(nextPageId++, StringTable.N(11148), PageLayoutBase.DataFolder + StringTable.N(26279), StringTable.N(26294), StringTable.N(26373), true),
                new FileEntry(nextPageId++, StringTable.N(10587), PageLayoutBase.DataFolder + StringTable.N(26470), StringTable.N(26487), StringTable.N(26558), true),
                new FileEntry(nextPageId++, StringTable.N(9707), PageLayoutBase.DataFolder + StringTable.N(26663), PageLayoutBase.DataFolder + StringTable.N(26684), StringTable.N(26705), StringTable.N(26822), true),
                new FileEntry(nextPageId++, StringTable.N(10476), -1, fileSet16, StringTable.N(26949), StringTable.N(27060), true),
                new FileEntry(nextPageId++, StringTable.N(9401), 0, fileSet15, StringTable.N(27240), StringTable.N(27305), true),
                new FileEntry(nextPageId++, StringTable.N(9416), 1, fileSet15, StringTable.N(27392), StringTable.N(27457), true),
                new FileEntry(nextPageId++, StringTable.N(9431), 2, fileSet15, StringTable.N(27544), StringTable.N(27609), true),
                new FileEntry(nextPageId++, StringTable.N(9348), PageLayoutBase.DataFolder + StringTable.N(27696), PageLayoutBase.DataFolder + StringTable.N(27715), StringTable.N(27734), StringTable.N(27797), true),
                new FileEntry(nextPageId++, StringTable.N(27892), PageLayoutBase.DataFolder + StringTable.N(27907), StringTable.N(27932), StringTable.N(28013), true),
                new FileEntry(nextPageId++, StringTable.N(28134), -1, fileSet7, StringTable.N(28139), StringTable.N(28208), true),
                new FileEntry(nextPageId++, StringTable.N(28303), PageLayoutBase.DataFolder + StringTable.N(28322), StringTable.N(28349), StringTable.N(28460), true),
                new FileEntry(nextPageId++, StringTable.N(28565), 0, fileSet14, StringTable.N(28580), StringTable.N(28669), true),
                new FileEntry(nextPageId++, StringTable.N(28774), 1, fileSet14, StringTable.N(28789), StringTable.N(28878), true),
                new FileEntry(nextPageId++, StringTable.N(28983), 2, fileSet14, StringTable.N(28998), StringTable.N(29087), true),
                new FileEntry(nextPageId++, StringTable.N(29192), PageLayoutBase.DataFolder + StringTable.N(29203), PageLayoutBase.DataFolder + StringTable.N(29226), StringTable.N(29249), StringTable.N(29306), true),
                new FileEntry(nextPageId++, StringTable.N(7970), PageLayoutBase.DataFolder + StringTable.N(29385), PageLayoutBase.DataFolder + StringTable.N(29406), StringTable.N(29427), StringTable.N(29617), false),
                new FileEntry(nextPageId++, StringTable.N(7952), PageLayoutBase.DataFolder + StringTable.N(29883), PageLayoutBase.DataFolder + StringTable.N(29904), StringTable.N(29925), StringTable.N(30008), true),
                new FileEntry(nextPageId++, StringTable.N(7961), PageLayoutBase.DataFolder + StringTable.N(30109), StringTable.N(30126), StringTable.N(30237), true),
                new FileEntry(nextPageId++, StringTable.N(10176), PageLayoutBase.DataFolder + StringTable.N(30344), StringTable.N(30363), StringTable.N(30513), true),
                new FileEntry(nextPageId++, StringTable.N(10228), PageLayoutBase.DataFolder + StringTable.N(30677), PageLayoutBase.DataFolder + StringTable.N(30702), StringTable.N(30727), StringTable.N(30891), true),
                new FileEntry(nextPageId++, StringTable.N(10265), -1, fileSet11, StringTable.N(31063), StringTable.N(31349), true),
                new FileEntry(nextPageId++, StringTable.N(10331), PageLayoutBase.DataFolder + StringTable.N(31663), StringTable.N(31682), StringTable.N(31797), true),
                new FileEntry(nextPageId++, StringTable.N(10432), -1, fileSet17, StringTable.N(31971), StringTable.N(32155), true),
                new FileEntry(nextPageId++, StringTable.N(10443), PageLayoutBase.DataFolder + StringTable.N(32361), StringTable.N(32380), StringTable.N(32542), true),
                new FileEntry(nextPageId++, StringTable.N(32742), PageLayoutBase.DataFolder + StringTable.N(32749), PageLayoutBase.DataFolder + StringTable.N(32770), StringTable.N(32791), StringTable.N(32854), true),
                new FileEntry(nextPageId++, StringTable.N(32945), -1, fileSet8, StringTable.N(32954), StringTable.N(33065), true),
                new OptionEntry(nextPageId++, StringTable.N(33231), 0, StringTable.N(33250), StringTable.N(33307)),
                new OptionEntry(nextPageId++, StringTable.N(33378), 1, StringTable.N(33397), StringTable.N(33454)),
                new OptionEntry(nextPageId++, StringTable.N(33525), 2, StringTable.N(33544), StringTable.N(33601)),
                new OptionEntry(nextPageId++, StringTable.N(33672), 3, StringTable.N(33691), StringTable.N(33748)),
                new OptionEntry(nextPageId++, StringTable.N(33819), 4, StringTable.N(33838), StringTable.N(33895)),
                new OptionEntry(nextPageId++, StringTable.N(33966), 5, StringTable.N(33985), StringTable.N(34042)),
                new OptionEntry(nextPageId++, StringTable.N(34113), 6, StringTable.N(34134), StringTable.N(34253)),
                new OptionEntry(nextPageId++, StringTable.N(34383), 7, StringTable.N(34404), StringTable.N(34523)),
                new OptionEntry(nextPageId++, StringTable.N(34653), 8, StringTable.N(34674), StringTable.N(34793)),
                new OptionEntry(nextPageId++, StringTable.N(34923), 9, StringTable.N(34944), StringTable.N(35063)),
                new OptionEntry(nextPageId++, StringTable.N(35193), 10, StringTable.N(35214), StringTable.N(35333)),
                new OptionEntry(nextPageId++, StringTable.N(35463), 11, StringTable.N(35484), StringTable.N(35603)),
                new OptionEntry(nextPageId++, StringTable.N(35733), 12, StringTable.N(35752), StringTable.N(35845)),
                new OptionEntry(nextPageId++, StringTable.N(35983), 13, StringTable.N(36002), StringTable.N(36095)),
                new OptionEntry(nextPageId++, StringTable.N(36233), 14, StringTable.N(36252), StringTable.N(36345)),
                new OptionEntry(nextPageId++, StringTable.N(36483), 15, StringTable.N(36502), StringTable.N(36595)),
                new OptionEntry(nextPageId++, StringTable.N(36733), 16, StringTable.N(36752), StringTable.N(36845)),
                new OptionEntry(nextPageId++, StringTable.N(36983), 17, StringTable.N(37002), StringTable.N(37095)),
                new FileEntry(nextPageId++, StringTable.N(37233), 0, fileSet12, StringTable.N(37250), StringTable.N(37305), true),
                new FileEntry(nextPageId++, StringTable.N(37372), 1, fileSet12, StringTable.N(37389), StringTable.N(37444), true),
                new FileEntry(nextPageId++, StringTable.N(37511), 2, fileSet12, StringTable.N(37528), StringTable.N(37583), true),
                new FileEntry(nextPageId++, StringTable.N(37650), 3, fileSet12, StringTable.N(37667), StringTable.N(37722), true),
                new FileEntry(nextPageId++, StringTable.N(37789), 4, fileSet12, StringTable.N(37806), StringTable.N(37861), true),
                new FileEntry(nextPageId++, StringTable.N(37928), 5, fileSet12, StringTable.N(37945), StringTable.N(38000), true),
                new FileEntry(nextPageId++, StringTable.N(38067), 6, fileSet12, StringTable.N(38084), StringTable.N(38139), true),
                new FileEntry(nextPageId++, StringTable.N(38206), 7, fileSet12, StringTable.N(38223), StringTable.N(38278), true),
                new FileEntry(nextPageId++, StringTable.N(38345), 8, fileSet12, StringTable.N(38362), StringTable.N(38417), true),
                new FileEntry(nextPageId++, StringTable.N(38484), 9, fileSet12, StringTable.N(38503), StringTable.N(38560), true),
                new FileEntry(nextPageId++, StringTable.N(38629), 10, fileSet12, StringTable.N(38648), StringTable.N(38705), true),
                new FileEntry(nextPageId++, StringTable.N(38774), 11, fileSet12, StringTable.N(38793), StringTable.N(38850), true),
                new FileEntry(nextPageId++, StringTable.N(38919), 0, fileSet13, StringTable.N(38936), StringTable.N(39017), true),
                new FileEntry(nextPageId++, StringTable.N(39086), 1, fileSet13, StringTable.N(39103), StringTable.N(39184), true),
                new FileEntry(nextPageId++, StringTable.N(39253), 2, fileSet13, StringTable.N(39270), StringTable.N(39351), true),
                new SymlinkEntry(nextPageId++),
                new FileEntry(nextPageId++, StringTable.N(10956), -1, fileSet23, StringTable.N(39420), StringTable.N(39608), true),
                new RegistryEntry(nextPageId++, StringTable.N(39880), 0, StringTable.N(39899), StringTable.N(39954)),
                new RegistryEntry(nextPageId++, StringTable.N(40011), 1, StringTable.N(40030), StringTable.N(40085)),
                new RegistryEntry(nextPageId++, StringTable.N(40142), 2, StringTable.N(40161), StringTable.N(40216)),
                new RegistryEntry(nextPageId++, StringTable.N(40273), 3, StringTable.N(40292), StringTable.N(40347)),
                new RegistryEntry(nextPageId++, StringTable.N(40404), 4, StringTable.N(40423), StringTable.N(40478)),
                new RegistryEntry(nextPageId++, StringTable.N(40535), 5, StringTable.N(40554), StringTable.N(40609)),
                new ServiceEntry(nextPageId++, StringTable.N(40666), 18, StringTable.N(40685), StringTable.N(40768)),
                new ServiceEntry(nextPageId++, StringTable.N(40906), 19, StringTable.N(40925), StringTable.N(41008)),
                new ServiceEntry(nextPageId++, StringTable.N(41146), 20, StringTable.N(41165), StringTable.N(41248)),
                new ServiceEntry(nextPageId++, StringTable.N(41386), 21, StringTable.N(41405), StringTable.N(41488)),
                new ServiceEntry(nextPageId++, StringTable.N(41626), 22, StringTable.N(41645), StringTable.N(41728)),
                new ServiceEntry(nextPageId++, StringTable.N(41866), 23, StringTable.N(41885), StringTable.N(41968)),
                new FileEntry(300, StringTable.N(42106), PageLayoutBase.DataFolder + StringTable.N(42121), StringTable.N(42144), StringTable.N(42207), false)
            };
        }

        /// <summary>
        /// Forwards the page name to Document.AM and does nothing else; the base implementation is
        /// not called.
        /// </summary>
        public override void OnPageOpened(string pageName)
        {
            Document.AM(pageName);
        }

        /// <summary>
        /// Forwards the page name to Document.OM and does nothing else; the base implementation is
        /// not called.
        /// </summary>
        public override void OnPageReset(string pageName)
        {
            Document.OM(pageName);
        }

        /// <summary>
        /// Runs the base refresh first, then refreshes individually each name from Document.JM()
        /// that FindPage resolves. Names for which FindPage returns null are skipped rather than
        /// passed to RefreshPage. After the loop, it sets T on Host.S(0) when Host.D is not zero.
        /// </summary>
        public override void RefreshPages()
        {
            // Saved first and written back last, so callers see the same AppState.AE.W after the
            // refresh as before, whatever base.RefreshPages or RefreshPage store there. The
            // write-back is not in a finally block, so if any refresh throws, the changed value
            // stays.
            string savedValue = AppState.AE.W;
            base.RefreshPages();
            foreach (string current in Document.JM())
            {
                if (FindPage(current) != null)
                {
                    RefreshPage(current);
                }
            }
            // Host.S is called only when Host.D is non-zero; with zero, the method goes straight
            // to the restore.
            if (Host.D != 0)
            {
                Host.S(0).T = true;
            }
            AppState.AE.W = savedValue;
        }

        /// <summary>
        /// Drops the cached table so that the next Pages read rebuilds it from allPages with the
        /// document values current at that time. Pages reads Document.ZN and AppState.WI only while
        /// building. Until this is called, it keeps returning the array built from the old values.
        /// Arrays already handed out are not changed.
        /// </summary>
        public static void ResetCache()
        {
            cachedPages = null;
        }

        /// <summary>
        /// Builds once and reuses the result. The getter makes a list of names to drop, copies
        /// allPages minus those names into a new array in the same order, then replaces some
        /// entries depending on the edition value. If the list holds k names, the new array has 118
        /// − k slots. For example, the four names added when AppState.WI is true plus one more give
        /// 118 − 5 = 113 slots.
        /// </summary>
        public override FileEntry[] Pages
        {
            get
            {
                if (cachedPages != null)
                {
                    return cachedPages;
                }
                // Read once into edition. Every comparison below, including the substitution pass
                // at the end, uses this one value.
                string edition = Document.ZN;
                StringCollection stringCollection = new StringCollection();
                // N(7915) is dropped unless edition equals one of four values. For three of those
                // four, the entry is later rebuilt with other paths; for N(7900), the original
                // entry is kept as it is.
                if (!edition.Equals(StringTable.N(7900)) && !edition.Equals(StringTable.N(7905)) && !edition.Equals(StringTable.N(7910)) && !edition.Equals(StringTable.N(5026)))
                {
                    stringCollection.Add(StringTable.N(7915));
                }
                // Same pattern with a different group of four values: N(3435) is kept only for
                // those editions.
                if (!edition.Equals(StringTable.N(7900)) && !edition.Equals(StringTable.N(5026)) && !edition.Equals(StringTable.N(7924)) && !edition.Equals(StringTable.N(7910)))
                {
                    stringCollection.Add(StringTable.N(3435));
                }
                // N(7934) is kept only for the N(7929) edition. That same value triggers the
                // substitution pass below and the extra N(7934) test in CollectItems.
                if (!edition.Equals(StringTable.N(7929)))
                {
                    stringCollection.Add(StringTable.N(7934));
                }
                // When AppState.WI is true, four names are dropped together, whatever the edition.
                if (AppState.WI)
                {
                    stringCollection.Add(StringTable.N(7943));
                    stringCollection.Add(StringTable.N(7952));
                    stringCollection.Add(StringTable.N(7961));
                    stringCollection.Add(StringTable.N(7970));
                }
                // Sized from the number of names in the list. This assumes each listed name
                // matches exactly one entry of allPages, because the copy loop fills one slot for
                // each entry it keeps.
                cachedPages = new FileEntry[allPages.GetLength(0) - stringCollection.Count];
                // num is the next free slot; it advances only when an entry is kept.
                int num = 0;
                for (int i = 0; i < allPages.GetLength(0); i++)
                {
                    // An entry is kept when it is null or its e value is not in the list.
                    // StringCollection.Contains compares strings exactly, case included.
                    if (allPages[i] == null || !stringCollection.Contains(allPages[i].e))
                    {
                        // The N(7915) entry can reach this branch only when edition is one of the
                        // four values from the first check, because for any other edition that
                        // name was excluded. The branch then chooses its paths by edition.
                        if (allPages[i] != null && allPages[i].e.Equals(StringTable.N(7915)))
                        {
                            if (edition.Equals(StringTable.N(7910)))
                            {
                                // A new FileEntry is built on each rebuild instead of changing the
                                // shared allPages object. It keeps the original AI, so the id does
                                // not change. Across the three editions, only the two path
                                // arguments differ, and all three share N(8068) and N(8143) with
                                // the original entry.
                                cachedPages[num++] = new FileEntry(allPages[i].AI, StringTable.N(7915), StringTable.N(7981) + IO.Path.DirectorySeparatorChar + StringTable.N(8006), StringTable.N(7981) + IO.Path.DirectorySeparatorChar + StringTable.N(8037), StringTable.N(8068), StringTable.N(8143), true);
                            }
                            else if (edition.Equals(StringTable.N(7905)))
                            {
                                cachedPages[num++] = new FileEntry(allPages[i].AI, StringTable.N(7915), StringTable.N(8228) + IO.Path.DirectorySeparatorChar + StringTable.N(8245), StringTable.N(8228) + IO.Path.DirectorySeparatorChar + StringTable.N(8276), StringTable.N(8068), StringTable.N(8143), true);
                            }
                            else if (edition.Equals(StringTable.N(5026)))
                            {
                                cachedPages[num++] = new FileEntry(allPages[i].AI, StringTable.N(7915), StringTable.N(5031) + IO.Path.DirectorySeparatorChar + StringTable.N(8307), StringTable.N(5031) + IO.Path.DirectorySeparatorChar + StringTable.N(8338), StringTable.N(8068), StringTable.N(8143), true);
                            }
                            else
                            {
                                // Reached for N(7900), the fourth value that keeps the entry; the
                                // original allPages object is put in the cache unchanged.
                                cachedPages[num++] = allPages[i];
                            }
                        }
                        else
                        {
                            // Every other kept entry is stored as the same object held in
                            // allPages, not a copy.
                            cachedPages[num++] = allPages[i];
                        }
                    }
                }
                // For the N(7929) edition, entries with four particular names are replaced by the
                // matching alternatePages object. Before each swap, the replacement's AI is set to
                // the replaced entry's, so the ids in the cache stay as allPages assigned them.
                if (edition.Equals(StringTable.N(7929)))
                {
                    // Scanning starts at index 0, so every cached entry is checked whatever
                    // earlier pages were excluded.
                    int k = 0;
                    while (k < cachedPages.GetLength(0))
                    {
                        // Each slot is checked against the four names in turn; a slot whose e
                        // matches none of them stays as the copy loop left it.
                        string pageName = cachedPages[k].e;
                        if (!(pageName == StringTable.N(8369)))
                        {
                            if (pageName == StringTable.N(8376))
                            {
                                // Writes to the shared static alternatePages object and then
                                // stores that same object in the cache. A later rebuild for this
                                // edition writes the AI again before reuse.
                                alternatePages[1].AI = cachedPages[k].AI;
                                cachedPages[k] = alternatePages[1];
                            }
                            else if (pageName == StringTable.N(8383))
                            {
                                alternatePages[2].AI = cachedPages[k].AI;
                                cachedPages[k] = alternatePages[2];
                            }
                            else if (pageName == StringTable.N(8392))
                            {
                                alternatePages[3].AI = cachedPages[k].AI;
                                cachedPages[k] = alternatePages[3];
                            }
                        }
                        else
                        {
                            // The N(8369) name maps to alternatePages[0], the entry built with the
                            // shorter alternateMainFiles list.
                            alternatePages[0].AI = cachedPages[k].AI;
                            cachedPages[k] = alternatePages[0];
                        }
                        k++;
                    }
                }
                // Later reads return this same array until ResetCache sets the field back to null.
                return cachedPages;
            }
        }

        /// <summary>
        /// Returns a new empty collection on each read, so adding to the returned collection has no
        /// effect on later reads.
        /// </summary>
        public override StringCollection ItemNames => new StringCollection();

        /// <summary>
        /// Concatenated on every read, so it uses DataFolder's value at that moment, unlike the
        /// path arrays, which were fixed in the static constructor.
        /// </summary>
        public static string DefaultRootPath => PageLayoutBase.DataFolder + StringTable.N(8399);

        /// <summary>
        /// True when a count read as text is at least 1, or when any of twenty-two numbers passes
        /// IsNotNearZero. The last number is read only when all the earlier tests fail, and its
        /// result is returned directly, so the getter is an OR of all the tests. Two of the numbers
        /// come from the N(8506) group instead of N(791). CollectItems and ApplyItems both use it.
        /// </summary>
        private bool HasPrimaryEntries
        {
            get
            {
                int result = 0;
                // An empty text skips parsing and leaves result at 0. Text that does not parse
                // also ends at 0, because int.TryParse sets its out argument to 0 on failure. For
                // example, "3" gives 3 and returns true without reading any number, while "x"
                // gives 0 and falls through to the number tests.
                string text = ReadText(StringTable.N(791), StringTable.N(8416));
                if (text.Length != 0)
                {
                    int.TryParse(text, out result);
                }
                // The && chain stops at the first value that passes IsNotNearZero, so the fields
                // after it are never read and the getter returns true.
                if (result < 1 && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8431))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8446))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8461))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8476))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8491))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(818))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(833))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(848))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(863))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(878))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(893))) && !IsNotNearZero(ReadNumber(StringTable.N(8506), StringTable.N(908))) && !IsNotNearZero(ReadNumber(StringTable.N(8506), StringTable.N(923))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(938))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(953))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(968))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(983))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(998))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(1013))) && !IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8537))))
                {
                    return IsNotNearZero(ReadNumber(StringTable.N(791), StringTable.N(8552)));
                }
                return true;
            }
        }

        /// <summary>
        /// Builds an ordered list of names from document values: each test adds one name, or a
        /// numbered name in the loops, when the values it reads pass. When includeAll is false,
        /// every test guarded by includeAll is skipped and only the unguarded ones run. So, for the
        /// same document values, GetItemsFor returns a subset of what GetSummaryItems returns.
        /// Names are added in test order, and StringCollection keeps duplicates.
        /// </summary>
        private StringCollection CollectItems(InstallContext options, bool includeAll)
        {
            StringCollection stringCollection = new StringCollection();
            if (includeAll)
            {
                // With includeAll, N(4615) is always the first name in the list.
                stringCollection.Add(StringTable.N(4615));
            }
            if (includeAll && IsNotNearZero(ReadNumber(StringTable.N(8567), StringTable.N(4671))))
            {
                stringCollection.Add(StringTable.N(8376));
            }
            // N(8639) can only follow N(8594): its two N(8506) values are tested only after
            // HasPrimaryEntries passes.
            if (includeAll && HasPrimaryEntries)
            {
                stringCollection.Add(StringTable.N(8594));
                if (IsNotNearZero(ReadNumber(StringTable.N(8506), StringTable.N(8601))) || IsNotNearZero(ReadNumber(StringTable.N(8506), StringTable.N(8620))))
                {
                    stringCollection.Add(StringTable.N(8639));
                }
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(4492), StringTable.N(8658))) || IsNotNearZero(ReadNumber(StringTable.N(4492), StringTable.N(8665)))))
            {
                stringCollection.Add(StringTable.N(4492));
            }
            // This test and the others without includeAll run in both modes, so their names also
            // appear in the GetItemsFor list.
            if (IsNotNearZero(ReadNumber(StringTable.N(8672), StringTable.N(8701))) || IsNotNearZero(ReadNumber(StringTable.N(8716), StringTable.N(8723))) || IsNotNearZero(ReadNumber(StringTable.N(8716), StringTable.N(8736))) || IsNotNearZero(ReadNumber(StringTable.N(8716), StringTable.N(8749))))
            {
                stringCollection.Add(StringTable.N(8716));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(5255))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8787))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(4691))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8798))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8811))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8824)))))
            {
                stringCollection.Add(StringTable.N(8837));
            }
            // Runs only when includeAll is true and options.RTI is false. The N(7929) edition
            // reads the N(8844) group, and every other edition reads the N(8392) group, but both
            // branches add the same name, N(8392). Some terms call Document.VM and compare with
            // 0.0 exactly instead of going through IsNotNearZero.
            if (includeAll && !options.RTI)
            {
                if (Document.ZN.Equals(StringTable.N(7929)))
                {
                    if (IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8853))) || IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8862))) || IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8877))) || Document.VM(StringTable.N(8844), StringTable.N(8892)) != 0.0 || IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8901))))
                    {
                        stringCollection.Add(StringTable.N(8392));
                    }
                }
                else if (IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8918))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8933))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8948))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8853))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8965))) || Document.VM(StringTable.N(8392), StringTable.N(8974)) != 0.0 || Document.VM(StringTable.N(8392), StringTable.N(8983)) != 0.0)
                {
                    stringCollection.Add(StringTable.N(8392));
                }
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4671))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9019))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9034))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9049)))))
            {
                stringCollection.Add(StringTable.N(9064));
            }
            // N(7934) is added only for the N(7929) edition, the one edition for which Pages keeps
            // that entry. The test reads one N(9071) value and eight N(7934) values.
            if (Document.ZN.Equals(StringTable.N(7929)) && includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(8824))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9100))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9105))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9110))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9115))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9122))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9129))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9136))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9143)))))
            {
                stringCollection.Add(StringTable.N(7934));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(8824))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9150))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9165))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9180))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9193)))))
            {
                stringCollection.Add(StringTable.N(8383));
            }
            // N(9215) is added only alongside N(9206), and only when a Document.GM value from the
            // same group also passes.
            if (IsNotNearZero(ReadNumber(StringTable.N(9206), StringTable.N(4737))))
            {
                stringCollection.Add(StringTable.N(9206));
                if (IsNotNearZero(Document.GM(StringTable.N(9206), StringTable.N(5273))))
                {
                    stringCollection.Add(StringTable.N(9215));
                }
            }
            if (includeAll && IsNotNearZero(ReadNumber(StringTable.N(8672), StringTable.N(9230))))
            {
                stringCollection.Add(StringTable.N(9245));
            }
            if (includeAll && IsNotNearZero(ReadNumber(StringTable.N(9254), StringTable.N(9281))))
            {
                stringCollection.Add(StringTable.N(7915));
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9303))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9308))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9313))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9318))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9323))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9332))) || IsNotNearZero(ReadNumber(StringTable.N(9296), StringTable.N(9341))))
            {
                stringCollection.Add(StringTable.N(9348));
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9357), StringTable.N(9368))))
            {
                stringCollection.Add(StringTable.N(9357));
            }
            // Document.GM is called with a third argument of 0, 1 or 2, one call per name. Each
            // index is tested on its own, so any mix of the three names may be added.
            if (includeAll && IsNotNearZero(Document.GM(StringTable.N(9381), StringTable.N(9388), 0)))
            {
                stringCollection.Add(StringTable.N(9401));
            }
            if (includeAll && IsNotNearZero(Document.GM(StringTable.N(9381), StringTable.N(9388), 1)))
            {
                stringCollection.Add(StringTable.N(9416));
            }
            if (includeAll && IsNotNearZero(Document.GM(StringTable.N(9381), StringTable.N(9388), 2)))
            {
                stringCollection.Add(StringTable.N(9431));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9455))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9462))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9467))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9115))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9472))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9479))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9143))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9486))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9493))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9500))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9507))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9514)))))
            {
                stringCollection.Add(StringTable.N(9523));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9551))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9564))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9579))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9594))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9605))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9622))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9639)))))
            {
                stringCollection.Add(StringTable.N(9656));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(5368))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9676))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9368))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9689))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9698)))))
            {
                stringCollection.Add(StringTable.N(9707));
            }
            // Compares a text value by exact string equality. Any other value, including one that
            // differs only in case, adds nothing.
            if (ReadText(StringTable.N(9718), StringTable.N(9729)).Equals(StringTable.N(9742)))
            {
                stringCollection.Add(StringTable.N(9745));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9769))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9780))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9791))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9802)))))
            {
                stringCollection.Add(StringTable.N(9813));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9837))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9848))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9859))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9870)))))
            {
                stringCollection.Add(StringTable.N(9881));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(5255))) || IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(4737)))))
            {
                stringCollection.Add(StringTable.N(9905));
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9918), StringTable.N(9676))))
            {
                stringCollection.Add(StringTable.N(9918));
            }
            // Delegates to HasSecondaryEntries, which ApplyItems also uses for its N(11832)
            // section.
            if (includeAll && HasSecondaryEntries)
            {
                stringCollection.Add(StringTable.N(9929));
            }
            // N(10030) is considered only when none of the three N(9245) values passes. ApplyItems
            // adds its N(11731) section under exactly that opposite condition, so for given
            // document values at most one of the two appears.
            if (!(IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9942))) || IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9953))) || IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9964)))))
            {
                if (IsNotNearZero(ReadNumber(StringTable.N(9975), StringTable.N(9994))) || IsNotNearZero(ReadNumber(StringTable.N(9975), StringTable.N(10003))) || IsNotNearZero(ReadNumber(StringTable.N(9975), StringTable.N(10014))) || IsNotNearZero(ReadNumber(StringTable.N(9975), StringTable.N(10023))))
                {
                    stringCollection.Add(StringTable.N(10030));
                }
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(10043), StringTable.N(4726))) || IsNotNearZero(ReadNumber(StringTable.N(10043), StringTable.N(10054)))))
            {
                stringCollection.Add(StringTable.N(10067));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(4748))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10091))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(8787))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(9368))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(4691))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10102))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10115)))))
            {
                stringCollection.Add(StringTable.N(10128));
            }
            if (includeAll && IsNotNearZero(ReadNumber(StringTable.N(10141), StringTable.N(10152))))
            {
                stringCollection.Add(StringTable.N(10163));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10187))) || IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10202))) || IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10217)))))
            {
                stringCollection.Add(StringTable.N(10176));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(10228), StringTable.N(10239))) || IsNotNearZero(ReadNumber(StringTable.N(10228), StringTable.N(10250)))))
            {
                stringCollection.Add(StringTable.N(10228));
            }
            if (includeAll && (IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10276))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10287))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10298))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10309))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10217))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10320)))))
            {
                stringCollection.Add(StringTable.N(10265));
            }
            // This test and most that follow compare ReadNumber with 0.0 exactly instead of using
            // IsNotNearZero, so any non-zero value counts.
            if (includeAll && ReadNumber(StringTable.N(10331), StringTable.N(10342)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10331));
            }
            // Needs both includeAll and options.RTI to be true, the reverse of the RTI condition
            // on N(8392) above; ApplyItems uses the same RTI test for its N(10432) section.
            if (includeAll && options.RTI && (IsNotNearZero(ReadNumber(StringTable.N(1092), StringTable.N(10353))) || IsNotNearZero(ReadNumber(StringTable.N(1092), StringTable.N(10364))) || IsNotNearZero(ReadNumber(StringTable.N(10375), StringTable.N(10402))) || IsNotNearZero(ReadNumber(StringTable.N(9254), StringTable.N(10417)))))
            {
                stringCollection.Add(StringTable.N(10432));
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10443), StringTable.N(10454))) || IsNotNearZero(ReadNumber(StringTable.N(10443), StringTable.N(10465))))
            {
                stringCollection.Add(StringTable.N(10443));
            }
            if (ReadNumber(StringTable.N(10476), StringTable.N(8811)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10476));
            }
            if (ReadNumber(StringTable.N(10489), StringTable.N(4704)) != 0.0 || ReadNumber(StringTable.N(10489), StringTable.N(9676)) != 0.0 || ReadNumber(StringTable.N(10489), StringTable.N(9388)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10500));
            }
            if (ReadNumber(StringTable.N(10513), StringTable.N(10524)) != 0.0 || ReadNumber(StringTable.N(10513), StringTable.N(10531)) != 0.0 || ReadNumber(StringTable.N(10513), StringTable.N(10538)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10545));
            }
            if (ReadNumber(StringTable.N(10043), StringTable.N(10558)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10565));
            }
            if (ReadNumber(StringTable.N(10578), StringTable.N(9676)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10587));
            }
            if (ReadNumber(StringTable.N(10598), StringTable.N(10609)) != 0.0 || ReadNumber(StringTable.N(10598), StringTable.N(10618)) != 0.0 || ReadNumber(StringTable.N(10598), StringTable.N(10623)) != 0.0 || ReadNumber(StringTable.N(10598), StringTable.N(10628)) != 0.0 || ReadNumber(StringTable.N(10598), StringTable.N(10609)) != 0.0 || ReadNumber(StringTable.N(10598), StringTable.N(10639)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10648));
            }
            // Document.BE chooses which triple of names is added for the same three values,
            // indexed 0 to 2. When it is true, the names are those of the allPages entries backed
            // by fileSet22; when false, those backed by fileSet20. The same index check decides
            // each name in both branches.
            if (Document.BE)
            {
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 0) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10683));
                }
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 1) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10700));
                }
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 2) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10717));
                }
            }
            else
            {
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 0) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10734));
                }
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 1) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10751));
                }
                if (ReadNumber(StringTable.N(10661), StringTable.N(10672), 2) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10768));
                }
            }
            // N(7952) depends on Document.XE alone. It is also one of the four names Pages drops
            // when AppState.WI is true.
            if (Document.XE(StringTable.N(7952), StringTable.N(10785)))
            {
                stringCollection.Add(StringTable.N(7952));
            }
            // component is declared once and reused by each Document.XK loop below; the first
            // numbered loop does not use it.
            ComponentInfo component;
            // Names built in these loops are a prefix, then (i + 1), then N(1218), so numbering
            // starts at 1. For example, i = 0 gives prefix + "1" + N(1218). A name is added when
            // either of its two values at that index is non-zero.
            for (int i = 0; i < 3; i++)
            {
                if (ReadNumber(StringTable.N(10806), StringTable.N(10813), i) != 0.0 || ReadNumber(StringTable.N(10806), StringTable.N(10824), i) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10835) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            if (ReadNumber(StringTable.N(10846), StringTable.N(10859)) != 0.0)
            {
                stringCollection.Add(StringTable.N(10872));
            }
            for (int i = 0; i < 3; i++)
            {
                // A null result from Document.XK is skipped. Otherwise the name is added only when
                // the returned object's NKI is true.
                component = Document.XK(StringTable.N(10883), i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(10892) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            // N(10956) can be added only after N(3435), and only when one of three N(10920) values
            // is non-zero.
            component = Document.XK(StringTable.N(10905), 0);
            if (component != null && component.NKI)
            {
                stringCollection.Add(StringTable.N(3435));
                if (ReadNumber(StringTable.N(10920), StringTable.N(10935)) != 0.0 || ReadNumber(StringTable.N(10920), StringTable.N(10942)) != 0.0 || ReadNumber(StringTable.N(10920), StringTable.N(10949)) != 0.0)
                {
                    stringCollection.Add(StringTable.N(10956));
                }
            }
            // Twelve indices, 0 to 11, of the N(10969) group, labelled 1 to 12.
            for (int i = 0; i < 12; i++)
            {
                component = Document.XK(StringTable.N(10969), i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(10982) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            for (int i = 0; i < 6; i++)
            {
                component = Document.XK(StringTable.N(10995), i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(11010) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            // Reads N(11025) at indices 6 to 11 but labels them 1 to 6. With the next two loops
            // (12–17, 18–23) and the last one (0–5), the same 24 indices are split into four runs
            // of six, each with its own prefix. For example, i = 2 here reads index 8 and adds
            // N(11040) + "3" + N(1218).
            for (int i = 0; i < 6; i++)
            {
                component = Document.XK(StringTable.N(11025), 6 + i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(11040) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            for (int i = 0; i < 6; i++)
            {
                component = Document.XK(StringTable.N(11025), 12 + i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(11057) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            for (int i = 0; i < 6; i++)
            {
                component = Document.XK(StringTable.N(11025), 18 + i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(11072) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            // Indices 0–5, labelled with N(11087). This run is tested last even though its indices
            // come first in the range.
            for (int i = 0; i < 6; i++)
            {
                component = Document.XK(StringTable.N(11025), i);
                if (component != null && component.NKI)
                {
                    stringCollection.Add(StringTable.N(11087) + Convert.ToString(i + 1) + StringTable.N(1218));
                }
            }
            // The same three N(11102) values decide the first N(11102) section of the second run
            // in ApplyItems.
            if (IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11109))) || IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11122))) || IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11135))))
            {
                stringCollection.Add(StringTable.N(11148));
            }
            return stringCollection;
        }

        /// <summary>
        /// Short list: calls CollectItems with includeAll false, so only the tests not guarded by
        /// includeAll can add names.
        /// </summary>
        public override StringCollection GetItemsFor(InstallContext options)
        {
            return CollectItems(options, false);
        }

        /// <summary>
        /// Full list: calls CollectItems with includeAll true, so every test runs.
        /// </summary>
        public override StringCollection GetSummaryItems(InstallContext options)
        {
            return CollectItems(options, true);
        }

        /// <summary>
        /// Adds files and sections to builder in a fixed order. Sections come in two runs. The
        /// first passes text4 as the second argument and text3 plus a suffix as the third. The
        /// second passes text5 as the second argument and the section name as both the first and
        /// third. Within each run, only the first section added receives the non-empty second
        /// argument, so a section's second argument depends on which earlier sections were added.
        /// </summary>
        public override void ApplyItems(InstallContext options, FormBuilder builder)
        {
            // A directory prefix: the install directory, then N(312) appended directly with no
            // separator in between, then N(327) and N(4477), each followed by the platform
            // separator. Each Paginate call appends one file name to it.
            string text = ApplicationStorage.InstallDir + StringTable.N(312) + IO.Path.DirectorySeparatorChar + StringTable.N(327) + IO.Path.DirectorySeparatorChar + StringTable.N(4477) + IO.Path.DirectorySeparatorChar;
            // flag chooses between two sets of prefix strings, text3 and text4 for the first run
            // and text5 for the second.
            bool flag = AppState.Z == InstallMode.Alternate;
            // These two files are always paginated, before any conditional file or section.
            builder.Paginate(text + StringTable.N(11157));
            builder.Paginate(text + StringTable.N(11176));
            string[] array = new string[9]
            {
                StringTable.N(11195),
                StringTable.N(11210),
                StringTable.N(11225),
                StringTable.N(11240),
                StringTable.N(11255),
                StringTable.N(11270),
                StringTable.N(11285),
                StringTable.N(11300),
                StringTable.N(11315)
            };
            // Paginates N(11365) at most once. The loop breaks at the first of the nine N(11330)
            // values that passes IsNotNearZero, and adds nothing if none passes.
            foreach (string text2 in array)
            {
                if (IsNotNearZero(ReadNumber(StringTable.N(11330), text2)))
                {
                    builder.Paginate(text + StringTable.N(11365));
                    break;
                }
            }
            // text3 prefixes the third argument of each first-run section. text4, set just below,
            // is the second argument that only the first section of that run receives.
            string text3 = flag ? StringTable.N(11403) : StringTable.N(11384);
            string text4 = flag ? StringTable.N(11453) : StringTable.N(11418);
            // The same test that adds N(8376) in CollectItems.
            if (IsNotNearZero(ReadNumber(StringTable.N(8567), StringTable.N(4671))))
            {
                builder.AddSection(StringTable.N(677), text4, text3 + StringTable.N(11488));
                // Clearing text4 after each add limits it to the first section. Removing any of
                // these resets would pass it to later sections as well.
                text4 = "";
            }
            // HasPrimaryEntries, the same property that decides N(8594) in CollectItems.
            if (HasPrimaryEntries)
            {
                builder.AddSection(StringTable.N(11491), text4, text3 + StringTable.N(11510));
                text4 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(4492), StringTable.N(8658))) || IsNotNearZero(ReadNumber(StringTable.N(4492), StringTable.N(8665))))
            {
                builder.AddSection(StringTable.N(11513), text4, text3 + StringTable.N(11532));
                text4 = "";
            }
            // Reads a different set of N(8760) fields from the set CollectItems reads for N(8837),
            // so the two decisions can differ for the same document values.
            if (IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(4737))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8787))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(9676))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8811))) || IsNotNearZero(ReadNumber(StringTable.N(8760), StringTable.N(8824))))
            {
                builder.AddSection(StringTable.N(11535), text4, text3 + StringTable.N(11554));
                text4 = "";
            }
            // Runs only when options.RTI is false, like the N(8392) test in CollectItems. Both
            // edition branches add the same N(11572) section, but the N(7929) branch reads the
            // N(8844) group.
            if (!options.RTI)
            {
                // In the other branch's condition, && binds tighter than ||. The
                // Document.VM(N(1092), N(10353)) != 0.0 test and the N(11624) test therefore form
                // one term that passes only when both hold.
                if (Document.ZN.Equals(StringTable.N(7929)))
                {
                    if (IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8853))) || Document.VM(StringTable.N(8844), StringTable.N(8892)) != 0.0 || Document.VM(StringTable.N(8844), StringTable.N(11557)) != 0.0 || Document.VM(StringTable.N(8844), StringTable.N(8918)) != 0.0 || IsNotNearZero(ReadNumber(StringTable.N(8844), StringTable.N(8901))))
                    {
                        builder.AddSection(StringTable.N(11572), text4, text3 + StringTable.N(11591));
                        text4 = "";
                    }
                }
                else if (IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(11594))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(11609))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8918))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8948))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8933))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8853))) || IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(8965))) || Document.VM(StringTable.N(1092), StringTable.N(10353)) != 0.0 && IsNotNearZero(ReadNumber(StringTable.N(8392), StringTable.N(11624))) || Document.VM(StringTable.N(8392), StringTable.N(8974)) != 0.0 || Document.VM(StringTable.N(8392), StringTable.N(8983)) != 0.0)
                {
                    builder.AddSection(StringTable.N(11572), text4, text3 + StringTable.N(11591));
                    text4 = "";
                }
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4671))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9019))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9034))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(8992), StringTable.N(9049))))
            {
                builder.AddSection(StringTable.N(11639), text4, text3 + StringTable.N(11658));
                text4 = "";
            }
            // Only for the N(7929) edition, and it reads three N(7934) fields, a different and
            // shorter set than the one CollectItems tests for N(7934).
            if (Document.ZN.Equals(StringTable.N(7929)) && (IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(9100))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(11661))) || IsNotNearZero(ReadNumber(StringTable.N(7934), StringTable.N(11670)))))
            {
                builder.AddSection(StringTable.N(11679), text4, text3 + StringTable.N(11700));
                text4 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9150))) || IsNotNearZero(ReadNumber(StringTable.N(9071), StringTable.N(9165))))
            {
                builder.AddSection(StringTable.N(11705), text4, text3 + StringTable.N(11726));
                text4 = "";
            }
            // Added under exactly the condition that makes CollectItems skip N(10030).
            if (IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9942))) || IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9953))) || IsNotNearZero(ReadNumber(StringTable.N(9245), StringTable.N(9964))))
            {
                builder.AddSection(StringTable.N(11731), text4, text3 + StringTable.N(11752));
                text4 = "";
            }
            // The same single value that decides N(7915) in CollectItems.
            if (IsNotNearZero(ReadNumber(StringTable.N(9254), StringTable.N(9281))))
            {
                builder.AddSection(StringTable.N(11757), text4, text3 + StringTable.N(11778));
                text4 = "";
            }
            // The second run starts with its own prefix, N(11783) or N(327) depending on flag, and
            // resets it independently of text4.
            string text5 = flag ? StringTable.N(11783) : StringTable.N(327);
            if (IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11109))) || IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11122))) || IsNotNearZero(ReadNumber(StringTable.N(11102), StringTable.N(11135))))
            {
                // In this run the section name is passed as both the first and the third argument,
                // with no text3 prefix.
                builder.AddSection(StringTable.N(11102), text5, StringTable.N(11102));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9455))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9462))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9467))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9115))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9472))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9479))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9143))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9486))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9493))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9500))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9507))) || IsNotNearZero(ReadNumber(StringTable.N(9446), StringTable.N(9514))))
            {
                builder.AddSection(StringTable.N(9446), text5, StringTable.N(9446));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9551))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9564))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9579))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(11806))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9605))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9622))) || IsNotNearZero(ReadNumber(StringTable.N(9534), StringTable.N(9639))))
            {
                // Registered under N(11823), though its values are read from the N(9534) group.
                // One of the fields read, N(11806), differs from the set CollectItems tests for
                // N(9656).
                builder.AddSection(StringTable.N(11823), text5, StringTable.N(11823));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(5368))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9676))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9368))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9689))) || IsNotNearZero(ReadNumber(StringTable.N(9667), StringTable.N(9698))))
            {
                builder.AddSection(StringTable.N(9667), text5, StringTable.N(9667));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9769))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9780))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9791))) || IsNotNearZero(ReadNumber(StringTable.N(9758), StringTable.N(9802))))
            {
                builder.AddSection(StringTable.N(9758), text5, StringTable.N(9758));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9837))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9848))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(4704))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9859))) || IsNotNearZero(ReadNumber(StringTable.N(9826), StringTable.N(9870))))
            {
                builder.AddSection(StringTable.N(9826), text5, StringTable.N(9826));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(5255))) || IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(4715))) || IsNotNearZero(ReadNumber(StringTable.N(9894), StringTable.N(4737))))
            {
                builder.AddSection(StringTable.N(9894), text5, StringTable.N(9894));
                text5 = "";
            }
            // HasSecondaryEntries reads the N(11832) group, which is also the name this section is
            // added under.
            if (HasSecondaryEntries)
            {
                builder.AddSection(StringTable.N(11832), text5, StringTable.N(11832));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10043), StringTable.N(4726))) || IsNotNearZero(ReadNumber(StringTable.N(10043), StringTable.N(10054))))
            {
                builder.AddSection(StringTable.N(10043), text5, StringTable.N(10043));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(4748))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10091))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(8787))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(9368))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(4691))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10102))) || IsNotNearZero(ReadNumber(StringTable.N(10080), StringTable.N(10115))))
            {
                builder.AddSection(StringTable.N(10080), text5, StringTable.N(10080));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10141), StringTable.N(10152))))
            {
                builder.AddSection(StringTable.N(10141), text5, StringTable.N(10141));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10187))) || IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10202))) || IsNotNearZero(ReadNumber(StringTable.N(10176), StringTable.N(10217))))
            {
                builder.AddSection(StringTable.N(10176), text5, StringTable.N(10176));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10228), StringTable.N(10239))) || IsNotNearZero(ReadNumber(StringTable.N(10228), StringTable.N(10250))))
            {
                builder.AddSection(StringTable.N(10228), text5, StringTable.N(10228));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10276))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10287))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10298))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10309))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10217))) || IsNotNearZero(ReadNumber(StringTable.N(10265), StringTable.N(10320))))
            {
                builder.AddSection(StringTable.N(10265), text5, StringTable.N(10265));
                text5 = "";
            }
            // Tested through IsNotNearZero here, while CollectItems compares the same value with
            // 0.0 exactly, so a value that IsNotNearZero rejects but is not exactly zero adds
            // N(10331) there and no section here.
            if (IsNotNearZero(ReadNumber(StringTable.N(10331), StringTable.N(10342))))
            {
                builder.AddSection(StringTable.N(10331), text5, StringTable.N(10331));
                text5 = "";
            }
            // Requires options.RTI to be true, the same condition CollectItems uses for N(10432).
            if (options.RTI && (IsNotNearZero(ReadNumber(StringTable.N(1092), StringTable.N(10353))) || IsNotNearZero(ReadNumber(StringTable.N(1092), StringTable.N(10364))) || IsNotNearZero(ReadNumber(StringTable.N(10375), StringTable.N(10402))) || IsNotNearZero(ReadNumber(StringTable.N(9254), StringTable.N(10417)))))
            {
                builder.AddSection(StringTable.N(10432), text5, StringTable.N(10432));
                text5 = "";
            }
            if (IsNotNearZero(ReadNumber(StringTable.N(10443), StringTable.N(10454))) || IsNotNearZero(ReadNumber(StringTable.N(10443), StringTable.N(10465))))
            {
                builder.AddSection(StringTable.N(10443), text5, StringTable.N(10443));
                text5 = "";
            }
        }

        /// <summary>
        /// True when any of fourteen N(11832) values passes IsNotNearZero. The chain stops at the
        /// first pass, and the last value is read only when the other thirteen all fail, its result
        /// returned directly. CollectItems reads it only with includeAll, while ApplyItems reads it
        /// unconditionally.
        /// </summary>
        private bool HasSecondaryEntries
        {
            get
            {
                if (!IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11843))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11854))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11865))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11876))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11887))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11898))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11909))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11920))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11931))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11942))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11953))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11964))) && !IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11975))))
                {
                    return IsNotNearZero(ReadNumber(StringTable.N(11832), StringTable.N(11986)));
                }
                return true;
            }
        }
    }
}
