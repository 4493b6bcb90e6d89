using System.ComponentModel;

namespace FontAwesome
{
    /// <summary>
    /// A static class cannot be created or inherited, so the constants are reached only as
    /// FontAwesomeIcons.Name. A const field is implicitly static, and because these are
    /// compile-time constants they can appear in attribute arguments, switch case labels and
    /// default parameter values. Reflection returns them from
    /// typeof(FontAwesomeIcons).GetFields(BindingFlags.Public | BindingFlags.Static) with
    /// FieldInfo.IsLiteral set to true, and GetValue(null) yields the string. Changing a value here
    /// does not change assemblies already built against the old one until they are recompiled.
    /// </summary>
    public static class FontAwesomeIcons
    {
        /// <summary>
        /// A C# identifier cannot start with a digit, so the description "0" becomes the
        /// spelled-out name Zero. For this digit group the description and the value are the same
        /// text. A reflection search for "0" therefore finds this field whether it compares
        /// Description or the field value, which is not true of the letter entries further down.
        /// </summary>
        [Description("0")]
        public const string Zero = "0";
        /// <summary>
        /// As a worked lookup, 1.ToString() gives "1", which equals both this field's Description
        /// and its value. Code that turns a number into one of these fields by text matching works
        /// for single digits only: 10.ToString() gives "10", and no description in this class is
        /// "10".
        /// </summary>
        [Description("1")]
        public const string One = "1";
        [Description("2")]
        public const string Two = "2";
        /// <summary>
        /// The names follow the English number words rather than the digits. Zero through Nine are
        /// the only way to spell these names, because an identifier such as _3 would still differ
        /// from the description text.
        /// </summary>
        [Description("3")]
        public const string Three = "3";
        [Description("4")]
        public const string Four = "4";
        [Description("5")]
        public const string Five = "5";
        /// <summary>
        /// Each digit value is a plain ASCII digit, so it renders in any ordinary font, not only an
        /// icon font. Only the glyph's styling depends on the font the caller chooses.
        /// </summary>
        [Description("6")]
        public const string Six = "6";
        [Description("7")]
        public const string Seven = "7";
        [Description("8")]
        public const string Eight = "8";
        /// <summary>
        /// The ten digit fields Zero to Nine hold '0' to '9' in order, so for n from 0 to 9 the
        /// character (char)('0' + n) equals the matching value. For n = 7 that is '0' + 7 = '7',
        /// the value of Seven. An n outside 0 to 9 produces a character no field here holds.
        /// </summary>
        [Description("9")]
        public const string Nine = "9";
        /// <summary>
        /// The description begins with the digits "42", so the name spells them out as FortyTwo.
        /// The value is a private-use escape rather than ASCII, unlike the pure-digit entries just
        /// above. A description that starts with a digit therefore says nothing about whether the
        /// value is ASCII.
        /// </summary>
        [Description("42-group")]
        public const string FortyTwoGroup = "\uE080";
        /// <summary>
        /// The digits in the description become FiveHundred, and the last part is written PX in
        /// capitals, not Px. Elsewhere two-letter parts get only one capital, for example "nc-eu"
        /// becomes NcEu. Because the name is not a fixed function of the description, read the
        /// attribute rather than rebuilding the description from the field name.
        /// </summary>
        [Description("500px")]
        public const string FiveHundredPX = "\uF26E";
        /// <summary>
        /// The description is lowercase "a" while the value is uppercase "A", so an ordinal,
        /// case-sensitive comparison of value against description fails for every letter entry.
        /// string.Equals("A", "a", StringComparison.OrdinalIgnoreCase) is true, but only for these
        /// letter fields; the private-use values never equal their descriptions under any
        /// comparison.
        /// </summary>
        [Description("a")]
        public const string A = "A";
        [Description("accessible-icon")]
        public const string AccessibleIcon = "\uF368";
        [Description("accusoft")]
        public const string Accusoft = "\uF369";
        /// <summary>
        /// AddressBook and AddressCard share their first part and differ only in the second. The
        /// same first part gives neighbouring field names, and it says nothing about the values,
        /// which here are unrelated escapes.
        /// </summary>
        [Description("address-book")]
        public const string AddressBook = "\uF2B9";
        [Description("address-card")]
        public const string AddressCard = "\uF2BB";
        /// <summary>
        /// A single-part description keeps all but its first letter lowercase, so three letters
        /// become Adn, not ADN. Compare the PX capitals in FiveHundredPX above, one of the few
        /// places this pattern is broken.
        /// </summary>
        [Description("adn")]
        public const string Adn = "\uF170";
        [Description("adversal")]
        public const string Adversal = "\uF36A";
        /// <summary>
        /// A description with no hyphen stays one word with one capital, even where it reads as
        /// several words. Only hyphens mark where a new capital starts.
        /// </summary>
        [Description("affiliatetheme")]
        public const string Affiliatetheme = "\uF36B";
        [Description("airbnb")]
        public const string Airbnb = "\uF834";
        [Description("algolia")]
        public const string Algolia = "\uF36C";
        /// <summary>
        /// Four align- fields differ only in their last part: center, justify, left and right.
        /// Selecting one from a computed alignment means mapping each case to a field explicitly;
        /// no numeric relation between the four values is implied by anything here.
        /// </summary>
        [Description("align-center")]
        public const string AlignCenter = "\uF037";
        [Description("align-justify")]
        public const string AlignJustify = "\uF039";
        [Description("align-left")]
        public const string AlignLeft = "\uF036";
        [Description("align-right")]
        public const string AlignRight = "\uF038";
        [Description("alipay")]
        public const string Alipay = "\uF642";
        [Description("amazon")]
        public const string Amazon = "\uF270";
        [Description("amazon-pay")]
        public const string AmazonPay = "\uF42C";
        [Description("amilia")]
        public const string Amilia = "\uF36D";
        /// <summary>
        /// The anchor group shows the common build-up of names: a base word, then optional parts
        /// such as circle-check, circle-exclamation, circle-xmark or lock. The same suffixes recur
        /// on other bases further down, so the field for a combination is found by appending the
        /// capitalised parts in description order.
        /// </summary>
        [Description("anchor")]
        public const string Anchor = "\uF13D";
        /// <summary>
        /// "anchor-circle-check" has three parts and so three capitals: Anchor, Circle, Check. The
        /// name reads left to right exactly as the description does, with no reordering.
        /// </summary>
        [Description("anchor-circle-check")]
        public const string AnchorCircleCheck = "\uE4AA";
        [Description("anchor-circle-exclamation")]
        public const string AnchorCircleExclamation = "\uE4AB";
        [Description("anchor-circle-xmark")]
        public const string AnchorCircleXmark = "\uE4AC";
        /// <summary>
        /// A two-part description with the suffix lock gives AnchorLock. The same suffix produces
        /// BridgeLock, BuildingLock, HouseLock, PlaneLock, RoadLock and SchoolLock later in the
        /// class, each with its own value.
        /// </summary>
        [Description("anchor-lock")]
        public const string AnchorLock = "\uE4AD";
        [Description("android")]
        public const string Android = "\uF17B";
        [Description("angellist")]
        public const string Angellist = "\uF209";
        /// <summary>
        /// AngleDown and AnglesDown, a few lines below, differ by a single letter in both
        /// description and name, yet they are separate fields with separate values. A typo of one
        /// character in either spelling silently selects the other icon rather than failing to
        /// compile.
        /// </summary>
        [Description("angle-down")]
        public const string AngleDown = "\uF107";
        [Description("angle-left")]
        public const string AngleLeft = "\uF104";
        [Description("angle-right")]
        public const string AngleRight = "\uF105";
        [Description("angle-up")]
        public const string AngleUp = "\uF106";
        /// <summary>
        /// This plural "angles" group mirrors the singular "angle" group above with the same four
        /// directions. The name keeps the plural s as written.
        /// </summary>
        [Description("angles-down")]
        public const string AnglesDown = "\uF103";
        [Description("angles-left")]
        public const string AnglesLeft = "\uF100";
        [Description("angles-right")]
        public const string AnglesRight = "\uF101";
        [Description("angles-up")]
        public const string AnglesUp = "\uF102";
        [Description("angrycreative")]
        public const string Angrycreative = "\uF36E";
        [Description("angular")]
        public const string Angular = "\uF420";
        [Description("ankh")]
        public const string Ankh = "\uF644";
        [Description("app-store")]
        public const string AppStore = "\uF36F";
        [Description("app-store-ios")]
        public const string AppStoreIos = "\uF370";
        /// <summary>
        /// The parts after a base word stay in description order in the name. For "apple-whole" the
        /// base comes first and the qualifier second, not the other way round.
        /// </summary>
        [Description("apper")]
        public const string Apper = "\uF371";
        [Description("apple")]
        public const string Apple = "\uF179";
        [Description("apple-pay")]
        public const string ApplePay = "\uF415";
        [Description("apple-whole")]
        public const string AppleWhole = "\uF5D1";
        /// <summary>
        /// A single-word entry with a private-use value. Like every escape here, it is one code
        /// unit between U+E000 and U+F8FF, so it never needs a surrogate pair.
        /// </summary>
        [Description("archway")]
        public const string Archway = "\uF557";
        /// <summary>
        /// The arrow- group is long and nested: arrow-down is followed by variants that add further
        /// parts, such as arrow-down-long and arrow-down-a-z. Every added part adds one capitalised
        /// segment to the name.
        /// </summary>
        [Description("arrow-down")]
        public const string ArrowDown = "\uF063";
        /// <summary>
        /// Numeric parts are kept but their hyphens vanish, so "arrow-down-1-9" becomes
        /// ArrowDown19. The name alone cannot tell "1-9" from a description "19". Only the
        /// attribute keeps the original spelling.
        /// </summary>
        [Description("arrow-down-1-9")]
        public const string ArrowDown19 = "\uF162";
        /// <summary>
        /// Swapping the digit parts, "9-1" against "1-9" above, gives ArrowDown91 with a different
        /// value. The order of the digits in the name is the only thing telling these two fields
        /// apart.
        /// </summary>
        [Description("arrow-down-9-1")]
        public const string ArrowDown91 = "\uF886";
        /// <summary>
        /// Single-letter parts are capitalised and run together, so "a-z" becomes AZ. A description
        /// "az" would instead give Az, so the casing of the name shows where the hyphen was.
        /// </summary>
        [Description("arrow-down-a-z")]
        public const string ArrowDownAZ = "\uF15D";
        [Description("arrow-down-long")]
        public const string ArrowDownLong = "\uF175";
        /// <summary>
        /// ArrowDownShortWide and ArrowDownWideShort, three entries below, hold the same words in
        /// opposite order. They are distinct fields with distinct values, and the order of the
        /// words in each name follows its description.
        /// </summary>
        [Description("arrow-down-short-wide")]
        public const string ArrowDownShortWide = "\uF884";
        /// <summary>
        /// This long description has five parts after arrow: down, up, across and line. The name is
        /// these parts capitalised and joined, ArrowDownUpAcrossLine, with no abbreviation.
        /// </summary>
        [Description("arrow-down-up-across-line")]
        public const string ArrowDownUpAcrossLine = "\uE4AF";
        [Description("arrow-down-up-lock")]
        public const string ArrowDownUpLock = "\uE4B0";
        [Description("arrow-down-wide-short")]
        public const string ArrowDownWideShort = "\uF160";
        [Description("arrow-down-z-a")]
        public const string ArrowDownZA = "\uF881";
        /// <summary>
        /// The arrow-left, arrow-right and arrow-up groups repeat the pattern of arrow-down. Not
        /// every suffix exists in every direction, though; for example, there is an arrow-left-long
        /// but no arrow-left-a-z.
        /// </summary>
        [Description("arrow-left")]
        public const string ArrowLeft = "\uF060";
        [Description("arrow-left-long")]
        public const string ArrowLeftLong = "\uF177";
        [Description("arrow-pointer")]
        public const string ArrowPointer = "\uF245";
        [Description("arrow-right")]
        public const string ArrowRight = "\uF061";
        [Description("arrow-right-arrow-left")]
        public const string ArrowRightArrowLeft = "\uF0EC";
        /// <summary>
        /// From-bracket and to-bracket variants are separate fields. Only the middle word of the
        /// name, From or To, tells ArrowRightFromBracket and ArrowRightToBracket apart.
        /// </summary>
        [Description("arrow-right-from-bracket")]
        public const string ArrowRightFromBracket = "\uF08B";
        [Description("arrow-right-long")]
        public const string ArrowRightLong = "\uF178";
        [Description("arrow-right-to-bracket")]
        public const string ArrowRightToBracket = "\uF090";
        [Description("arrow-right-to-city")]
        public const string ArrowRightToCity = "\uE4B3";
        /// <summary>
        /// Rotate left and rotate right are separate fields under the arrow prefix. Rotate,
        /// RotateLeft and RotateRight further down are three more fields with their own values, so
        /// the prefix is part of the field's identity.
        /// </summary>
        [Description("arrow-rotate-left")]
        public const string ArrowRotateLeft = "\uF0E2";
        [Description("arrow-rotate-right")]
        public const string ArrowRotateRight = "\uF01E";
        [Description("arrow-trend-down")]
        public const string ArrowTrendDown = "\uE097";
        [Description("arrow-trend-up")]
        public const string ArrowTrendUp = "\uE098";
        [Description("arrow-turn-down")]
        public const string ArrowTurnDown = "\uF149";
        [Description("arrow-turn-up")]
        public const string ArrowTurnUp = "\uF148";
        [Description("arrow-up")]
        public const string ArrowUp = "\uF062";
        /// <summary>
        /// As with the down group, "arrow-up-1-9" becomes ArrowUp19 and keeps the digits without
        /// hyphens. ArrowUp19 and ArrowDown19 differ in one word and have unrelated values.
        /// </summary>
        [Description("arrow-up-1-9")]
        public const string ArrowUp19 = "\uF163";
        [Description("arrow-up-9-1")]
        public const string ArrowUp91 = "\uF887";
        [Description("arrow-up-a-z")]
        public const string ArrowUpAZ = "\uF15E";
        /// <summary>
        /// ArrowUpFromBracket is the only from-bracket field in the arrow-up group. It pairs with
        /// the to-bracket and from-bracket fields under arrow-right only by naming, not by value.
        /// </summary>
        [Description("arrow-up-from-bracket")]
        public const string ArrowUpFromBracket = "\uE09A";
        [Description("arrow-up-from-ground-water")]
        public const string ArrowUpFromGroundWater = "\uE4B5";
        [Description("arrow-up-from-water-pump")]
        public const string ArrowUpFromWaterPump = "\uE4B6";
        [Description("arrow-up-long")]
        public const string ArrowUpLong = "\uF176";
        [Description("arrow-up-right-dots")]
        public const string ArrowUpRightDots = "\uE4B7";
        /// <summary>
        /// ArrowUpRightFromSquare here and UpRightFromSquare further down share most of their words
        /// but are separate fields with different values. Choosing between them by name alone is a
        /// matter of the leading Arrow part.
        /// </summary>
        [Description("arrow-up-right-from-square")]
        public const string ArrowUpRightFromSquare = "\uF08E";
        [Description("arrow-up-short-wide")]
        public const string ArrowUpShortWide = "\uF885";
        [Description("arrow-up-wide-short")]
        public const string ArrowUpWideShort = "\uF161";
        [Description("arrow-up-z-a")]
        public const string ArrowUpZA = "\uF882";
        /// <summary>
        /// The arrows- group uses the plural base word, so ArrowsDownToLine sits apart from the
        /// singular arrow- fields. "arrow" and "arrows" must not be interchanged when looking a
        /// name up.
        /// </summary>
        [Description("arrows-down-to-line")]
        public const string ArrowsDownToLine = "\uE4B8";
        [Description("arrows-down-to-people")]
        public const string ArrowsDownToPeople = "\uE4B9";
        [Description("arrows-left-right")]
        public const string ArrowsLeftRight = "\uF07E";
        [Description("arrows-left-right-to-line")]
        public const string ArrowsLeftRightToLine = "\uE4BA";
        /// <summary>
        /// ArrowsRotate and the later Rotate have different values even though both names involve
        /// rotation. The class does not group or alias related icons.
        /// </summary>
        [Description("arrows-rotate")]
        public const string ArrowsRotate = "\uF021";
        [Description("arrows-spin")]
        public const string ArrowsSpin = "\uE4BB";
        [Description("arrows-split-up-and-left")]
        public const string ArrowsSplitUpAndLeft = "\uE4BC";
        [Description("arrows-to-circle")]
        public const string ArrowsToCircle = "\uE4BD";
        [Description("arrows-to-dot")]
        public const string ArrowsToDot = "\uE4BE";
        [Description("arrows-to-eye")]
        public const string ArrowsToEye = "\uE4BF";
        [Description("arrows-turn-right")]
        public const string ArrowsTurnRight = "\uE4C0";
        [Description("arrows-turn-to-dots")]
        public const string ArrowsTurnToDots = "\uE4C1";
        [Description("arrows-up-down")]
        public const string ArrowsUpDown = "\uF07D";
        /// <summary>
        /// "arrows-up-down-left-right" becomes ArrowsUpDownLeftRight. UpDownLeftRight, further
        /// down, is a separate field with a different value, a four-direction name without the
        /// Arrows prefix.
        /// </summary>
        [Description("arrows-up-down-left-right")]
        public const string ArrowsUpDownLeftRight = "\uF047";
        [Description("arrows-up-to-line")]
        public const string ArrowsUpToLine = "\uE4C2";
        [Description("artstation")]
        public const string Artstation = "\uF77A";
        /// <summary>
        /// The value is the ASCII asterisk, so it shows in any font. If it is placed into a
        /// regular-expression pattern it acts as a quantifier, so Regex.Escape is needed there to
        /// match it literally.
        /// </summary>
        [Description("asterisk")]
        public const string Asterisk = "*";
        [Description("asymmetrik")]
        public const string Asymmetrik = "\uF372";
        /// <summary>
        /// The value is the ASCII at-sign. Inside a C# string literal it has no special meaning;
        /// only an @ written before the opening quote makes a string verbatim.
        /// </summary>
        [Description("at")]
        public const string At = "@";
        [Description("atlassian")]
        public const string Atlassian = "\uF77B";
        [Description("atom")]
        public const string Atom = "\uF5D2";
        [Description("audible")]
        public const string Audible = "\uF373";
        [Description("audio-description")]
        public const string AudioDescription = "\uF29E";
        /// <summary>
        /// Descriptions ending in "-sign" give names ending in Sign, such as AustralSign here and
        /// BahtSign, CediSign and EuroSign below. These values are private-use escapes, not the
        /// standard Unicode currency characters.
        /// </summary>
        [Description("austral-sign")]
        public const string AustralSign = "\uE0A9";
        [Description("autoprefixer")]
        public const string Autoprefixer = "\uF41C";
        [Description("avianex")]
        public const string Avianex = "\uF374";
        [Description("aviato")]
        public const string Aviato = "\uF421";
        [Description("award")]
        public const string Award = "\uF559";
        [Description("aws")]
        public const string Aws = "\uF375";
        /// <summary>
        /// As with A, the value is the capital letter and the description its lowercase form. The
        /// letter entries A through Z are spread through the class beside the other names that
        /// start with the same letter, not grouped together like the digits.
        /// </summary>
        [Description("b")]
        public const string B = "B";
        [Description("baby")]
        public const string Baby = "\uF77C";
        [Description("baby-carriage")]
        public const string BabyCarriage = "\uF77D";
        /// <summary>
        /// Backward, BackwardFast and BackwardStep form a group mirrored by Forward, ForwardFast
        /// and ForwardStep further down. Each of the six is its own value; nothing here links a
        /// backward field to its forward partner.
        /// </summary>
        [Description("backward")]
        public const string Backward = "\uF04A";
        [Description("backward-fast")]
        public const string BackwardFast = "\uF049";
        [Description("backward-step")]
        public const string BackwardStep = "\uF048";
        [Description("bacon")]
        public const string Bacon = "\uF7E5";
        [Description("bacteria")]
        public const string Bacteria = "\uE059";
        [Description("bacterium")]
        public const string Bacterium = "\uE05A";
        [Description("bag-shopping")]
        public const string BagShopping = "\uF290";
        [Description("bahai")]
        public const string Bahai = "\uF666";
        [Description("baht-sign")]
        public const string BahtSign = "\uE0AC";
        /// <summary>
        /// Ban and BanSmoking share the base word. The second name is the base plus the capitalised
        /// suffix part, so Ban is not a prefix alias of BanSmoking: they hold different values.
        /// </summary>
        [Description("ban")]
        public const string Ban = "\uF05E";
        [Description("ban-smoking")]
        public const string BanSmoking = "\uF54D";
        [Description("bandage")]
        public const string Bandage = "\uF462";
        [Description("bandcamp")]
        public const string Bandcamp = "\uF2D5";
        [Description("bangladeshi-taka-sign")]
        public const string BangladeshiTakaSign = "\uE2E6";
        [Description("barcode")]
        public const string Barcode = "\uF02A";
        /// <summary>
        /// Bars, BarsProgress and BarsStaggered show that a base word on its own is also an entry.
        /// A name that is a prefix of another name is still a complete, separate icon.
        /// </summary>
        [Description("bars")]
        public const string Bars = "\uF0C9";
        [Description("bars-progress")]
        public const string BarsProgress = "\uF828";
        [Description("bars-staggered")]
        public const string BarsStaggered = "\uF550";
        [Description("baseball")]
        public const string Baseball = "\uF433";
        [Description("baseball-bat-ball")]
        public const string BaseballBatBall = "\uF432";
        [Description("basket-shopping")]
        public const string BasketShopping = "\uF291";
        [Description("basketball")]
        public const string Basketball = "\uF434";
        [Description("bath")]
        public const string Bath = "\uF2CD";
        /// <summary>
        /// Five battery fields describe fill levels: empty, quarter, half, three-quarters and full.
        /// "three-quarters" has two parts and gives ThreeQuarters. The values are unrelated
        /// escapes, so a level cannot be derived by arithmetic on them.
        /// </summary>
        [Description("battery-empty")]
        public const string BatteryEmpty = "\uF244";
        [Description("battery-full")]
        public const string BatteryFull = "\uF240";
        [Description("battery-half")]
        public const string BatteryHalf = "\uF242";
        [Description("battery-quarter")]
        public const string BatteryQuarter = "\uF243";
        /// <summary>
        /// BatteryThreeQuarters is the one five-word-equivalent battery name. Its description has
        /// three hyphen-separated parts after battery, and each gets its own capital.
        /// </summary>
        [Description("battery-three-quarters")]
        public const string BatteryThreeQuarters = "\uF241";
        [Description("battle-net")]
        public const string BattleNet = "\uF835";
        [Description("bed")]
        public const string Bed = "\uF236";
        [Description("bed-pulse")]
        public const string BedPulse = "\uF487";
        [Description("beer-mug-empty")]
        public const string BeerMugEmpty = "\uF0FC";
        [Description("behance")]
        public const string Behance = "\uF1B4";
        /// <summary>
        /// Bell and BellSlash introduce the -slash suffix, which later appears on many bases, for
        /// example EyeSlash, LinkSlash, PhoneSlash and VideoSlash. Each slash variant is its own
        /// field with its own value.
        /// </summary>
        [Description("bell")]
        public const string Bell = "\uF0F3";
        [Description("bell-concierge")]
        public const string BellConcierge = "\uF562";
        [Description("bell-slash")]
        public const string BellSlash = "\uF1F6";
        [Description("bezier-curve")]
        public const string BezierCurve = "\uF55B";
        [Description("bicycle")]
        public const string Bicycle = "\uF206";
        [Description("bilibili")]
        public const string Bilibili = "\uE3D9";
        [Description("bimobject")]
        public const string Bimobject = "\uF378";
        [Description("binoculars")]
        public const string Binoculars = "\uF1E5";
        [Description("biohazard")]
        public const string Biohazard = "\uF780";
        [Description("bitbucket")]
        public const string Bitbucket = "\uF171";
        [Description("bitcoin")]
        public const string Bitcoin = "\uF379";
        [Description("bitcoin-sign")]
        public const string BitcoinSign = "\uE0B4";
        [Description("bity")]
        public const string Bity = "\uF37A";
        [Description("black-tie")]
        public const string BlackTie = "\uF27E";
        [Description("blackberry")]
        public const string Blackberry = "\uF37B";
        /// <summary>
        /// Blender and BlenderPhone share a base word yet are separate fields; the second word
        /// becomes a second capital.
        /// </summary>
        [Description("blender")]
        public const string Blender = "\uF517";
        [Description("blender-phone")]
        public const string BlenderPhone = "\uF6B6";
        [Description("blog")]
        public const string Blog = "\uF781";
        [Description("blogger")]
        public const string Blogger = "\uF37C";
        [Description("blogger-b")]
        public const string BloggerB = "\uF37D";
        [Description("bluesky")]
        public const string Bluesky = "\uE671";
        [Description("bluetooth")]
        public const string Bluetooth = "\uF293";
        [Description("bluetooth-b")]
        public const string BluetoothB = "\uF294";
        [Description("bold")]
        public const string Bold = "\uF032";
        [Description("bolt")]
        public const string Bolt = "\uF0E7";
        [Description("bolt-lightning")]
        public const string BoltLightning = "\uE0B7";
        [Description("bomb")]
        public const string Bomb = "\uF1E2";
        [Description("bone")]
        public const string Bone = "\uF5D7";
        [Description("bong")]
        public const string Bong = "\uF55C";
        /// <summary>
        /// The book- group has a plain Book entry and many qualified ones. BookOpen and
        /// BookOpenReader are both present, so the longer name extends, rather than replaces, the
        /// shorter.
        /// </summary>
        [Description("book")]
        public const string Book = "\uF02D";
        [Description("book-atlas")]
        public const string BookAtlas = "\uF558";
        [Description("book-bible")]
        public const string BookBible = "\uF647";
        [Description("book-bookmark")]
        public const string BookBookmark = "\uE0BB";
        [Description("book-journal-whills")]
        public const string BookJournalWhills = "\uF66A";
        [Description("book-medical")]
        public const string BookMedical = "\uF7E6";
        [Description("book-open")]
        public const string BookOpen = "\uF518";
        [Description("book-open-reader")]
        public const string BookOpenReader = "\uF5DA";
        [Description("book-quran")]
        public const string BookQuran = "\uF687";
        [Description("book-skull")]
        public const string BookSkull = "\uF6B7";
        [Description("book-tanakh")]
        public const string BookTanakh = "\uF827";
        /// <summary>
        /// Bookmark and BookBookmark are different fields. The first is one word, with no hyphen in
        /// its description, and the second is two parts, each capitalised.
        /// </summary>
        [Description("bookmark")]
        public const string Bookmark = "\uF02E";
        [Description("bootstrap")]
        public const string Bootstrap = "\uF836";
        /// <summary>
        /// The border- group keeps each part as written: "border-top-left" gives BorderTopLeft,
        /// three capitals in description order.
        /// </summary>
        [Description("border-all")]
        public const string BorderAll = "\uF84C";
        [Description("border-none")]
        public const string BorderNone = "\uF850";
        [Description("border-top-left")]
        public const string BorderTopLeft = "\uF853";
        [Description("bore-hole")]
        public const string BoreHole = "\uE4C3";
        [Description("bots")]
        public const string Bots = "\uE340";
        [Description("bottle-droplet")]
        public const string BottleDroplet = "\uE4C4";
        [Description("bottle-water")]
        public const string BottleWater = "\uE4C5";
        [Description("bowl-food")]
        public const string BowlFood = "\uE4C6";
        [Description("bowl-rice")]
        public const string BowlRice = "\uE2EB";
        [Description("bowling-ball")]
        public const string BowlingBall = "\uF436";
        /// <summary>
        /// Box, BoxArchive, BoxOpen and BoxTissue share the singular base, while BoxesPacking and
        /// BoxesStacked use the plural. The plural is part of the name and cannot be dropped.
        /// </summary>
        [Description("box")]
        public const string Box = "\uF466";
        [Description("box-archive")]
        public const string BoxArchive = "\uF187";
        [Description("box-open")]
        public const string BoxOpen = "\uF49E";
        [Description("box-tissue")]
        public const string BoxTissue = "\uE05B";
        [Description("boxes-packing")]
        public const string BoxesPacking = "\uE4C7";
        [Description("boxes-stacked")]
        public const string BoxesStacked = "\uF468";
        [Description("braille")]
        public const string Braille = "\uF2A1";
        [Description("brain")]
        public const string Brain = "\uF5DC";
        [Description("brave")]
        public const string Brave = "\uE63C";
        [Description("brave-reverse")]
        public const string BraveReverse = "\uE63D";
        [Description("brazilian-real-sign")]
        public const string BrazilianRealSign = "\uE46C";
        [Description("bread-slice")]
        public const string BreadSlice = "\uF7EC";
        [Description("bridge")]
        public const string Bridge = "\uE4C8";
        [Description("bridge-circle-check")]
        public const string BridgeCircleCheck = "\uE4C9";
        [Description("bridge-circle-exclamation")]
        public const string BridgeCircleExclamation = "\uE4CA";
        [Description("bridge-circle-xmark")]
        public const string BridgeCircleXmark = "\uE4CB";
        [Description("bridge-lock")]
        public const string BridgeLock = "\uE4CC";
        [Description("bridge-water")]
        public const string BridgeWater = "\uE4CE";
        /// <summary>
        /// Briefcase and BriefcaseMedical differ by the -medical suffix. The same suffix appears on
        /// BookMedical, CommentMedical, FileMedical, HouseMedical and others.
        /// </summary>
        [Description("briefcase")]
        public const string Briefcase = "\uF0B1";
        [Description("briefcase-medical")]
        public const string BriefcaseMedical = "\uF469";
        [Description("broom")]
        public const string Broom = "\uF51A";
        [Description("broom-ball")]
        public const string BroomBall = "\uF458";
        [Description("brush")]
        public const string Brush = "\uF55D";
        [Description("btc")]
        public const string Btc = "\uF15A";
        [Description("bucket")]
        public const string Bucket = "\uE4CF";
        /// <summary>
        /// Inside this class body, the simple name Buffer binds to this constant before the
        /// System.Buffer type. Code added inside FontAwesomeIcons that needs that type must qualify
        /// it, for example as global::System.Buffer.
        /// </summary>
        [Description("buffer")]
        public const string Buffer = "\uF837";
        [Description("bug")]
        public const string Bug = "\uF188";
        [Description("bug-slash")]
        public const string BugSlash = "\uE490";
        [Description("bugs")]
        public const string Bugs = "\uE4D0";
        /// <summary>
        /// The building- group is one of the largest repeating families: a plain Building followed
        /// by circle-check, circle-exclamation, circle-xmark, columns, flag, lock and others. Each
        /// combination maps to the name by capitalising and joining the parts.
        /// </summary>
        [Description("building")]
        public const string Building = "\uF1AD";
        /// <summary>
        /// "building-circle-arrow-right" has five parts and gives BuildingCircleArrowRight. The
        /// -circle-arrow-right suffix adds three capitalised segments at once.
        /// </summary>
        [Description("building-circle-arrow-right")]
        public const string BuildingCircleArrowRight = "\uE4D1";
        [Description("building-circle-check")]
        public const string BuildingCircleCheck = "\uE4D2";
        [Description("building-circle-exclamation")]
        public const string BuildingCircleExclamation = "\uE4D3";
        [Description("building-circle-xmark")]
        public const string BuildingCircleXmark = "\uE4D4";
        [Description("building-columns")]
        public const string BuildingColumns = "\uF19C";
        [Description("building-flag")]
        public const string BuildingFlag = "\uE4D5";
        [Description("building-lock")]
        public const string BuildingLock = "\uE4D6";
        [Description("building-ngo")]
        public const string BuildingNgo = "\uE4D7";
        [Description("building-shield")]
        public const string BuildingShield = "\uE4D8";
        [Description("building-un")]
        public const string BuildingUn = "\uE4D9";
        [Description("building-user")]
        public const string BuildingUser = "\uE4DA";
        [Description("building-wheat")]
        public const string BuildingWheat = "\uE4DB";
        [Description("bullhorn")]
        public const string Bullhorn = "\uF0A1";
        [Description("bullseye")]
        public const string Bullseye = "\uF140";
        [Description("burger")]
        public const string Burger = "\uF805";
        [Description("buromobelexperte")]
        public const string Buromobelexperte = "\uF37F";
        [Description("burst")]
        public const string Burst = "\uE4DC";
        [Description("bus")]
        public const string Bus = "\uF207";
        [Description("bus-simple")]
        public const string BusSimple = "\uF55E";
        [Description("business-time")]
        public const string BusinessTime = "\uF64A";
        [Description("buy-n-large")]
        public const string BuyNLarge = "\uF8A6";
        [Description("buysellads")]
        public const string Buysellads = "\uF20D";
        /// <summary>
        /// The value is capital "C" while the description is "c". The same holds for every letter
        /// from A to Z.
        /// </summary>
        [Description("c")]
        public const string C = "C";
        [Description("cable-car")]
        public const string CableCar = "\uF7DA";
        [Description("cake-candles")]
        public const string CakeCandles = "\uF1FD";
        [Description("calculator")]
        public const string Calculator = "\uF1EC";
        /// <summary>
        /// Inside this class body, the simple name Calendar binds to this constant, not to
        /// System.Globalization.Calendar. Such a type must be written with its namespace when it is
        /// used here.
        /// </summary>
        [Description("calendar")]
        public const string Calendar = "\uF133";
        [Description("calendar-check")]
        public const string CalendarCheck = "\uF274";
        [Description("calendar-day")]
        public const string CalendarDay = "\uF783";
        /// <summary>
        /// Calendar and CalendarDays are distinct fields; the plural "days" is a separate part, not
        /// a variant of CalendarDay, which appears just above.
        /// </summary>
        [Description("calendar-days")]
        public const string CalendarDays = "\uF073";
        [Description("calendar-minus")]
        public const string CalendarMinus = "\uF272";
        [Description("calendar-plus")]
        public const string CalendarPlus = "\uF271";
        [Description("calendar-week")]
        public const string CalendarWeek = "\uF784";
        [Description("calendar-xmark")]
        public const string CalendarXmark = "\uF273";
        [Description("camera")]
        public const string Camera = "\uF030";
        [Description("camera-retro")]
        public const string CameraRetro = "\uF083";
        [Description("camera-rotate")]
        public const string CameraRotate = "\uE0D8";
        [Description("campground")]
        public const string Campground = "\uF6BB";
        [Description("canadian-maple-leaf")]
        public const string CanadianMapleLeaf = "\uF785";
        [Description("candy-cane")]
        public const string CandyCane = "\uF786";
        [Description("cannabis")]
        public const string Cannabis = "\uF55F";
        [Description("capsules")]
        public const string Capsules = "\uF46B";
        /// <summary>
        /// The car- group shows that one base word can take many single-word suffixes. Each
        /// combination is a distinct constant, and no car field is derived from another.
        /// </summary>
        [Description("car")]
        public const string Car = "\uF1B9";
        [Description("car-battery")]
        public const string CarBattery = "\uF5DF";
        [Description("car-burst")]
        public const string CarBurst = "\uF5E1";
        [Description("car-on")]
        public const string CarOn = "\uE4DD";
        [Description("car-rear")]
        public const string CarRear = "\uF5DE";
        [Description("car-side")]
        public const string CarSide = "\uF5E4";
        [Description("car-tunnel")]
        public const string CarTunnel = "\uE4DE";
        [Description("caravan")]
        public const string Caravan = "\uF8FF";
        /// <summary>
        /// The four caret fields, down, left, right and up, have unrelated values. The same four
        /// directions appear in the chevron, circle-arrow, circle-chevron and square-caret groups.
        /// </summary>
        [Description("caret-down")]
        public const string CaretDown = "\uF0D7";
        [Description("caret-left")]
        public const string CaretLeft = "\uF0D9";
        [Description("caret-right")]
        public const string CaretRight = "\uF0DA";
        [Description("caret-up")]
        public const string CaretUp = "\uF0D8";
        [Description("carrot")]
        public const string Carrot = "\uF787";
        [Description("cart-arrow-down")]
        public const string CartArrowDown = "\uF218";
        [Description("cart-flatbed")]
        public const string CartFlatbed = "\uF474";
        [Description("cart-flatbed-suitcase")]
        public const string CartFlatbedSuitcase = "\uF59D";
        [Description("cart-plus")]
        public const string CartPlus = "\uF217";
        [Description("cart-shopping")]
        public const string CartShopping = "\uF07A";
        [Description("cash-register")]
        public const string CashRegister = "\uF788";
        [Description("cat")]
        public const string Cat = "\uF6BE";
        /// <summary>
        /// The cc- prefix keeps its two lowercase letters as a single capital: "cc-visa" and its
        /// neighbours start with Cc, not CC. This again contrasts with the PX in FiveHundredPX.
        /// </summary>
        [Description("cc-amazon-pay")]
        public const string CcAmazonPay = "\uF42D";
        [Description("cc-amex")]
        public const string CcAmex = "\uF1F3";
        [Description("cc-apple-pay")]
        public const string CcApplePay = "\uF416";
        [Description("cc-diners-club")]
        public const string CcDinersClub = "\uF24C";
        [Description("cc-discover")]
        public const string CcDiscover = "\uF1F2";
        [Description("cc-jcb")]
        public const string CcJcb = "\uF24B";
        [Description("cc-mastercard")]
        public const string CcMastercard = "\uF1F1";
        [Description("cc-paypal")]
        public const string CcPaypal = "\uF1F4";
        [Description("cc-stripe")]
        public const string CcStripe = "\uF1F5";
        [Description("cc-visa")]
        public const string CcVisa = "\uF1F0";
        [Description("cedi-sign")]
        public const string CediSign = "\uE0DF";
        /// <summary>
        /// CentSign follows the -sign pattern. The value is a private-use escape, not the standard
        /// cent character, so a text search for that character will not find this value.
        /// </summary>
        [Description("cent-sign")]
        public const string CentSign = "\uE3F5";
        [Description("centercode")]
        public const string Centercode = "\uF380";
        [Description("centos")]
        public const string Centos = "\uF789";
        [Description("certificate")]
        public const string Certificate = "\uF0A3";
        [Description("chair")]
        public const string Chair = "\uF6C0";
        [Description("chalkboard")]
        public const string Chalkboard = "\uF51B";
        [Description("chalkboard-user")]
        public const string ChalkboardUser = "\uF51C";
        [Description("champagne-glasses")]
        public const string ChampagneGlasses = "\uF79F";
        [Description("charging-station")]
        public const string ChargingStation = "\uF5E7";
        /// <summary>
        /// The chart- group has six variants plus ChartSimple. Chart names follow the same joining
        /// pattern as the others: ChartArea, ChartBar, ChartColumn, ChartGantt, ChartLine and
        /// ChartPie.
        /// </summary>
        [Description("chart-area")]
        public const string ChartArea = "\uF1FE";
        [Description("chart-bar")]
        public const string ChartBar = "\uF080";
        [Description("chart-column")]
        public const string ChartColumn = "\uE0E3";
        [Description("chart-gantt")]
        public const string ChartGantt = "\uE0E4";
        [Description("chart-line")]
        public const string ChartLine = "\uF201";
        [Description("chart-pie")]
        public const string ChartPie = "\uF200";
        [Description("chart-simple")]
        public const string ChartSimple = "\uE473";
        /// <summary>
        /// Check and CheckDouble are separate icons. CheckToSlot, two lines below, has three parts
        /// in its description and so three capitals.
        /// </summary>
        [Description("check")]
        public const string Check = "\uF00C";
        [Description("check-double")]
        public const string CheckDouble = "\uF560";
        [Description("check-to-slot")]
        public const string CheckToSlot = "\uF772";
        [Description("cheese")]
        public const string Cheese = "\uF7EF";
        /// <summary>
        /// Chess is the base entry, and six piece entries plus ChessBoard follow. Each piece name
        /// appends the piece word after Chess.
        /// </summary>
        [Description("chess")]
        public const string Chess = "\uF439";
        [Description("chess-bishop")]
        public const string ChessBishop = "\uF43A";
        [Description("chess-board")]
        public const string ChessBoard = "\uF43C";
        [Description("chess-king")]
        public const string ChessKing = "\uF43F";
        [Description("chess-knight")]
        public const string ChessKnight = "\uF441";
        [Description("chess-pawn")]
        public const string ChessPawn = "\uF443";
        [Description("chess-queen")]
        public const string ChessQueen = "\uF445";
        [Description("chess-rook")]
        public const string ChessRook = "\uF447";
        /// <summary>
        /// Four chevron fields mirror the four caret fields by direction. Picking one from a
        /// direction value needs an explicit mapping from direction to field.
        /// </summary>
        [Description("chevron-down")]
        public const string ChevronDown = "\uF078";
        [Description("chevron-left")]
        public const string ChevronLeft = "\uF053";
        [Description("chevron-right")]
        public const string ChevronRight = "\uF054";
        [Description("chevron-up")]
        public const string ChevronUp = "\uF077";
        /// <summary>
        /// Child, ChildCombatant, ChildDress and ChildReaching share the base, while Children is a
        /// separate single word. The plural is its own entry, not a suffix.
        /// </summary>
        [Description("child")]
        public const string Child = "\uF1AE";
        [Description("child-combatant")]
        public const string ChildCombatant = "\uE4E0";
        [Description("child-dress")]
        public const string ChildDress = "\uE59C";
        [Description("child-reaching")]
        public const string ChildReaching = "\uE59D";
        [Description("children")]
        public const string Children = "\uE4E1";
        [Description("chrome")]
        public const string Chrome = "\uF268";
        [Description("chromecast")]
        public const string Chromecast = "\uF838";
        [Description("church")]
        public const string Church = "\uF51D";
        /// <summary>
        /// Here circle is the first part, giving CircleCheck, whereas in anchor-circle-check it
        /// sits in the middle. CircleCheck and AnchorCircleCheck are unrelated fields with
        /// unrelated values.
        /// </summary>
        [Description("circle")]
        public const string Circle = "\uF111";
        [Description("circle-arrow-down")]
        public const string CircleArrowDown = "\uF0AB";
        [Description("circle-arrow-left")]
        public const string CircleArrowLeft = "\uF0A8";
        [Description("circle-arrow-right")]
        public const string CircleArrowRight = "\uF0A9";
        [Description("circle-arrow-up")]
        public const string CircleArrowUp = "\uF0AA";
        [Description("circle-check")]
        public const string CircleCheck = "\uF058";
        [Description("circle-chevron-down")]
        public const string CircleChevronDown = "\uF13A";
        [Description("circle-chevron-left")]
        public const string CircleChevronLeft = "\uF137";
        [Description("circle-chevron-right")]
        public const string CircleChevronRight = "\uF138";
        [Description("circle-chevron-up")]
        public const string CircleChevronUp = "\uF139";
        [Description("circle-dollar-to-slot")]
        public const string CircleDollarToSlot = "\uF4B9";
        [Description("circle-dot")]
        public const string CircleDot = "\uF192";
        [Description("circle-down")]
        public const string CircleDown = "\uF358";
        [Description("circle-exclamation")]
        public const string CircleExclamation = "\uF06A";
        /// <summary>
        /// A trailing single-letter part is capitalised like any other, so "circle-h" becomes
        /// CircleH. The same pattern gives SquareH further down.
        /// </summary>
        [Description("circle-h")]
        public const string CircleH = "\uF47E";
        /// <summary>
        /// "circle-half-stroke" has three parts and gives CircleHalfStroke. The half-stroke pair
        /// recurs in StarHalfStroke.
        /// </summary>
        [Description("circle-half-stroke")]
        public const string CircleHalfStroke = "\uF042";
        [Description("circle-info")]
        public const string CircleInfo = "\uF05A";
        [Description("circle-left")]
        public const string CircleLeft = "\uF359";
        [Description("circle-minus")]
        public const string CircleMinus = "\uF056";
        [Description("circle-nodes")]
        public const string CircleNodes = "\uE4E2";
        [Description("circle-notch")]
        public const string CircleNotch = "\uF1CE";
        /// <summary>
        /// The circle-pause, circle-play and circle-stop fields are separate from the plain Pause,
        /// Play and Stop fields. Each has its own escape.
        /// </summary>
        [Description("circle-pause")]
        public const string CirclePause = "\uF28B";
        [Description("circle-play")]
        public const string CirclePlay = "\uF144";
        [Description("circle-plus")]
        public const string CirclePlus = "\uF055";
        [Description("circle-question")]
        public const string CircleQuestion = "\uF059";
        [Description("circle-radiation")]
        public const string CircleRadiation = "\uF7BA";
        [Description("circle-right")]
        public const string CircleRight = "\uF35A";
        [Description("circle-stop")]
        public const string CircleStop = "\uF28D";
        [Description("circle-up")]
        public const string CircleUp = "\uF35B";
        [Description("circle-user")]
        public const string CircleUser = "\uF2BD";
        /// <summary>
        /// CircleXmark pairs with the -circle-xmark suffix used on other bases, but it stands alone
        /// with its own value rather than being built from Circle and Xmark.
        /// </summary>
        [Description("circle-xmark")]
        public const string CircleXmark = "\uF057";
        [Description("city")]
        public const string City = "\uF64F";
        [Description("clapperboard")]
        public const string Clapperboard = "\uE131";
        /// <summary>
        /// Clipboard, ClipboardCheck, ClipboardList, ClipboardQuestion and ClipboardUser share the
        /// base. The class only groups them by name; their values are unrelated.
        /// </summary>
        [Description("clipboard")]
        public const string Clipboard = "\uF328";
        [Description("clipboard-check")]
        public const string ClipboardCheck = "\uF46C";
        [Description("clipboard-list")]
        public const string ClipboardList = "\uF46D";
        [Description("clipboard-question")]
        public const string ClipboardQuestion = "\uE4E3";
        [Description("clipboard-user")]
        public const string ClipboardUser = "\uF7F3";
        /// <summary>
        /// Clock and ClockRotateLeft differ by a two-part suffix that adds two capitals, Rotate and
        /// Left.
        /// </summary>
        [Description("clock")]
        public const string Clock = "\uF017";
        [Description("clock-rotate-left")]
        public const string ClockRotateLeft = "\uF1DA";
        [Description("clone")]
        public const string Clone = "\uF24D";
        [Description("closed-captioning")]
        public const string ClosedCaptioning = "\uF20A";
        /// <summary>
        /// The cloud- group pairs the base with direction and weather parts. CloudMoonRain and
        /// CloudSunRain each have three parts and three capitals.
        /// </summary>
        [Description("cloud")]
        public const string Cloud = "\uF0C2";
        [Description("cloud-arrow-down")]
        public const string CloudArrowDown = "\uF0ED";
        [Description("cloud-arrow-up")]
        public const string CloudArrowUp = "\uF0EE";
        [Description("cloud-bolt")]
        public const string CloudBolt = "\uF76C";
        [Description("cloud-meatball")]
        public const string CloudMeatball = "\uF73B";
        [Description("cloud-moon")]
        public const string CloudMoon = "\uF6C3";
        [Description("cloud-moon-rain")]
        public const string CloudMoonRain = "\uF73C";
        [Description("cloud-rain")]
        public const string CloudRain = "\uF73D";
        [Description("cloud-showers-heavy")]
        public const string CloudShowersHeavy = "\uF740";
        [Description("cloud-showers-water")]
        public const string CloudShowersWater = "\uE4E4";
        [Description("cloud-sun")]
        public const string CloudSun = "\uF6C4";
        [Description("cloud-sun-rain")]
        public const string CloudSunRain = "\uF743";
        [Description("cloudflare")]
        public const string Cloudflare = "\uE07D";
        [Description("cloudscale")]
        public const string Cloudscale = "\uF383";
        [Description("cloudsmith")]
        public const string Cloudsmith = "\uF384";
        [Description("cloudversify")]
        public const string Cloudversify = "\uF385";
        [Description("clover")]
        public const string Clover = "\uE139";
        [Description("cmplid")]
        public const string Cmplid = "\uE360";
        /// <summary>
        /// The code- group has Code plus six qualified names. CodePullRequest's description has
        /// three parts after code, each capitalised.
        /// </summary>
        [Description("code")]
        public const string Code = "\uF121";
        [Description("code-branch")]
        public const string CodeBranch = "\uF126";
        [Description("code-commit")]
        public const string CodeCommit = "\uF386";
        [Description("code-compare")]
        public const string CodeCompare = "\uE13A";
        [Description("code-fork")]
        public const string CodeFork = "\uE13B";
        [Description("code-merge")]
        public const string CodeMerge = "\uF387";
        [Description("code-pull-request")]
        public const string CodePullRequest = "\uE13C";
        [Description("codepen")]
        public const string Codepen = "\uF1CB";
        [Description("codiepie")]
        public const string Codiepie = "\uF284";
        [Description("coins")]
        public const string Coins = "\uF51E";
        [Description("colon-sign")]
        public const string ColonSign = "\uE140";
        /// <summary>
        /// Comment and Comments are distinct fields: the singular and plural spellings select
        /// different icons. CommentDollar and CommentsDollar, a few lines below, repeat that
        /// distinction.
        /// </summary>
        [Description("comment")]
        public const string Comment = "\uF075";
        [Description("comment-dollar")]
        public const string CommentDollar = "\uF651";
        [Description("comment-dots")]
        public const string CommentDots = "\uF4AD";
        [Description("comment-medical")]
        public const string CommentMedical = "\uF7F5";
        [Description("comment-slash")]
        public const string CommentSlash = "\uF4B3";
        [Description("comment-sms")]
        public const string CommentSms = "\uF7CD";
        [Description("comments")]
        public const string Comments = "\uF086";
        [Description("comments-dollar")]
        public const string CommentsDollar = "\uF653";
        [Description("compact-disc")]
        public const string CompactDisc = "\uF51F";
        [Description("compass")]
        public const string Compass = "\uF14E";
        [Description("compass-drafting")]
        public const string CompassDrafting = "\uF568";
        /// <summary>
        /// Compress here and Expand further down are single-word entries. The class stores them as
        /// separate fields with nothing tying one to the other.
        /// </summary>
        [Description("compress")]
        public const string Compress = "\uF066";
        [Description("computer")]
        public const string Computer = "\uE4E5";
        [Description("computer-mouse")]
        public const string ComputerMouse = "\uF8CC";
        [Description("confluence")]
        public const string Confluence = "\uF78D";
        [Description("connectdevelop")]
        public const string Connectdevelop = "\uF20E";
        [Description("contao")]
        public const string Contao = "\uF26D";
        [Description("cookie")]
        public const string Cookie = "\uF563";
        [Description("cookie-bite")]
        public const string CookieBite = "\uF564";
        /// <summary>
        /// Copy and Paste, further down, are separate single-word entries. The name equals the
        /// description with only its first letter raised.
        /// </summary>
        [Description("copy")]
        public const string Copy = "\uF0C5";
        [Description("copyright")]
        public const string Copyright = "\uF1F9";
        [Description("cotton-bureau")]
        public const string CottonBureau = "\uF89E";
        [Description("couch")]
        public const string Couch = "\uF4B8";
        [Description("cow")]
        public const string Cow = "\uF6C8";
        [Description("cpanel")]
        public const string Cpanel = "\uF388";
        /// <summary>
        /// The creative-commons group has many short suffix parts. "nc-eu" becomes NcEu, one
        /// capital per part, whatever the part's length.
        /// </summary>
        [Description("creative-commons")]
        public const string CreativeCommons = "\uF25E";
        [Description("creative-commons-by")]
        public const string CreativeCommonsBy = "\uF4E7";
        [Description("creative-commons-nc")]
        public const string CreativeCommonsNc = "\uF4E8";
        [Description("creative-commons-nc-eu")]
        public const string CreativeCommonsNcEu = "\uF4E9";
        [Description("creative-commons-nc-jp")]
        public const string CreativeCommonsNcJp = "\uF4EA";
        [Description("creative-commons-nd")]
        public const string CreativeCommonsNd = "\uF4EB";
        [Description("creative-commons-pd")]
        public const string CreativeCommonsPd = "\uF4EC";
        /// <summary>
        /// "creative-commons-pd-alt" yields CreativeCommonsPdAlt: four parts, four capitals. The
        /// trailing alt is kept as a separate word.
        /// </summary>
        [Description("creative-commons-pd-alt")]
        public const string CreativeCommonsPdAlt = "\uF4ED";
        [Description("creative-commons-remix")]
        public const string CreativeCommonsRemix = "\uF4EE";
        [Description("creative-commons-sa")]
        public const string CreativeCommonsSa = "\uF4EF";
        [Description("creative-commons-sampling")]
        public const string CreativeCommonsSampling = "\uF4F0";
        /// <summary>
        /// The five-part "creative-commons-sampling-plus" gives CreativeCommonsSamplingPlus. Its
        /// name extends that of CreativeCommonsSampling, while its value is a separate escape.
        /// </summary>
        [Description("creative-commons-sampling-plus")]
        public const string CreativeCommonsSamplingPlus = "\uF4F1";
        [Description("creative-commons-share")]
        public const string CreativeCommonsShare = "\uF4F2";
        [Description("creative-commons-zero")]
        public const string CreativeCommonsZero = "\uF4F3";
        [Description("credit-card")]
        public const string CreditCard = "\uF09D";
        [Description("critical-role")]
        public const string CriticalRole = "\uF6C9";
        [Description("crop")]
        public const string Crop = "\uF125";
        [Description("crop-simple")]
        public const string CropSimple = "\uF565";
        [Description("cross")]
        public const string Cross = "\uF654";
        [Description("crosshairs")]
        public const string Crosshairs = "\uF05B";
        [Description("crow")]
        public const string Crow = "\uF520";
        [Description("crown")]
        public const string Crown = "\uF521";
        [Description("crutch")]
        public const string Crutch = "\uF7F7";
        [Description("cruzeiro-sign")]
        public const string CruzeiroSign = "\uE152";
        /// <summary>
        /// A digit attached to a word stays where it is without a capital of its own, so "css3"
        /// becomes Css3. Adding "-alt" gives Css3Alt.
        /// </summary>
        [Description("css3")]
        public const string Css3 = "\uF13C";
        [Description("css3-alt")]
        public const string Css3Alt = "\uF38B";
        [Description("cube")]
        public const string Cube = "\uF1B2";
        [Description("cubes")]
        public const string Cubes = "\uF1B3";
        [Description("cubes-stacked")]
        public const string CubesStacked = "\uE4E6";
        [Description("cuttlefish")]
        public const string Cuttlefish = "\uF38C";
        /// <summary>
        /// The value is capital "D" and the description lowercase "d". This field sits among the d-
        /// words because its description is a single letter.
        /// </summary>
        [Description("d")]
        public const string D = "D";
        /// <summary>
        /// "d-and-d" has three short parts, d, and, d, so the name is DAndD. Capitals alone mark
        /// the hyphens, and DAndDBeyond extends it with a fourth part.
        /// </summary>
        [Description("d-and-d")]
        public const string DAndD = "\uF38D";
        [Description("d-and-d-beyond")]
        public const string DAndDBeyond = "\uF6CA";
        [Description("dailymotion")]
        public const string Dailymotion = "\uE052";
        [Description("dashcube")]
        public const string Dashcube = "\uF210";
        [Description("database")]
        public const string Database = "\uF1C0";
        [Description("debian")]
        public const string Debian = "\uE60B";
        [Description("deezer")]
        public const string Deezer = "\uE077";
        /// <summary>
        /// "delete-left" gives DeleteLeft. The value is a private-use escape like most multi-word
        /// entries.
        /// </summary>
        [Description("delete-left")]
        public const string DeleteLeft = "\uF55A";
        [Description("delicious")]
        public const string Delicious = "\uF1A5";
        [Description("democrat")]
        public const string Democrat = "\uF747";
        [Description("deploydog")]
        public const string Deploydog = "\uF38E";
        [Description("deskpro")]
        public const string Deskpro = "\uF38F";
        [Description("desktop")]
        public const string Desktop = "\uF390";
        [Description("dev")]
        public const string Dev = "\uF6CC";
        [Description("deviantart")]
        public const string Deviantart = "\uF1BD";
        [Description("dharmachakra")]
        public const string Dharmachakra = "\uF655";
        [Description("dhl")]
        public const string Dhl = "\uF790";
        [Description("diagram-next")]
        public const string DiagramNext = "\uE476";
        [Description("diagram-predecessor")]
        public const string DiagramPredecessor = "\uE477";
        /// <summary>
        /// The diagram- group has four entries. DiagramPredecessor and DiagramSuccessor are
        /// opposites by name but hold unrelated escapes.
        /// </summary>
        [Description("diagram-project")]
        public const string DiagramProject = "\uF542";
        [Description("diagram-successor")]
        public const string DiagramSuccessor = "\uE47A";
        [Description("diamond")]
        public const string Diamond = "\uF219";
        [Description("diamond-turn-right")]
        public const string DiamondTurnRight = "\uF5EB";
        [Description("diaspora")]
        public const string Diaspora = "\uF791";
        /// <summary>
        /// In this dice group, "dice-d20" comes before "dice-d6" because '2' sorts before '6'
        /// character by character. The digits attach to the letter d in the names DiceD20 and
        /// DiceD6.
        /// </summary>
        [Description("dice")]
        public const string Dice = "\uF522";
        [Description("dice-d20")]
        public const string DiceD20 = "\uF6CF";
        [Description("dice-d6")]
        public const string DiceD6 = "\uF6D1";
        /// <summary>
        /// Here the number words are part of the description itself, five, four, one, six, three
        /// and two, so the names DiceFive to DiceTwo use no digits. These six fields are listed
        /// alphabetically, not in numeric order.
        /// </summary>
        [Description("dice-five")]
        public const string DiceFive = "\uF523";
        [Description("dice-four")]
        public const string DiceFour = "\uF524";
        [Description("dice-one")]
        public const string DiceOne = "\uF525";
        [Description("dice-six")]
        public const string DiceSix = "\uF526";
        [Description("dice-three")]
        public const string DiceThree = "\uF527";
        [Description("dice-two")]
        public const string DiceTwo = "\uF528";
        [Description("digg")]
        public const string Digg = "\uF1A6";
        [Description("digital-ocean")]
        public const string DigitalOcean = "\uF391";
        [Description("discord")]
        public const string Discord = "\uF392";
        [Description("discourse")]
        public const string Discourse = "\uF393";
        [Description("disease")]
        public const string Disease = "\uF7FA";
        [Description("display")]
        public const string Display = "\uE163";
        /// <summary>
        /// Divide is a single-word entry with a private-use value. It is not the ASCII slash, which
        /// no field here holds.
        /// </summary>
        [Description("divide")]
        public const string Divide = "\uF529";
        [Description("dna")]
        public const string Dna = "\uF471";
        [Description("dochub")]
        public const string Dochub = "\uF394";
        [Description("docker")]
        public const string Docker = "\uF395";
        [Description("dog")]
        public const string Dog = "\uF6D3";
        /// <summary>
        /// The value is the ASCII dollar sign. In C# a $ matters only when it comes before a
        /// string's opening quote, so this literal is a plain one-character string.
        /// </summary>
        [Description("dollar-sign")]
        public const string DollarSign = "$";
        [Description("dolly")]
        public const string Dolly = "\uF472";
        [Description("dong-sign")]
        public const string DongSign = "\uE169";
        [Description("door-closed")]
        public const string DoorClosed = "\uF52A";
        [Description("door-open")]
        public const string DoorOpen = "\uF52B";
        [Description("dove")]
        public const string Dove = "\uF4BA";
        /// <summary>
        /// The description has seven parts and gives DownLeftAndUpRightToCenter.
        /// UpRightAndDownLeftFromCenter, further down, holds almost the same words and a different
        /// value.
        /// </summary>
        [Description("down-left-and-up-right-to-center")]
        public const string DownLeftAndUpRightToCenter = "\uF422";
        /// <summary>
        /// DownLong belongs to a group of four: DownLong, LeftLong, RightLong and UpLong. These are
        /// separate from the arrow-down-long and similar fields with the Arrow prefix.
        /// </summary>
        [Description("down-long")]
        public const string DownLong = "\uF309";
        [Description("download")]
        public const string Download = "\uF019";
        [Description("draft2digital")]
        public const string Draft2digital = "\uF396";
        [Description("dragon")]
        public const string Dragon = "\uF6D5";
        [Description("draw-polygon")]
        public const string DrawPolygon = "\uF5EE";
        [Description("dribbble")]
        public const string Dribbble = "\uF17D";
        [Description("dropbox")]
        public const string Dropbox = "\uF16B";
        /// <summary>
        /// Droplet and DropletSlash differ by the -slash suffix. The pair repeats the Bell and
        /// BellSlash pattern.
        /// </summary>
        [Description("droplet")]
        public const string Droplet = "\uF043";
        [Description("droplet-slash")]
        public const string DropletSlash = "\uF5C7";
        [Description("drum")]
        public const string Drum = "\uF569";
        [Description("drum-steelpan")]
        public const string DrumSteelpan = "\uF56A";
        [Description("drumstick-bite")]
        public const string DrumstickBite = "\uF6D7";
        [Description("drupal")]
        public const string Drupal = "\uF1A9";
        [Description("dumbbell")]
        public const string Dumbbell = "\uF44B";
        [Description("dumpster")]
        public const string Dumpster = "\uF793";
        [Description("dumpster-fire")]
        public const string DumpsterFire = "\uF794";
        [Description("dungeon")]
        public const string Dungeon = "\uF6D9";
        [Description("dyalog")]
        public const string Dyalog = "\uF399";
        /// <summary>
        /// The value is capital "E", not the description's lowercase "e".
        /// </summary>
        [Description("e")]
        public const string E = "E";
        [Description("ear-deaf")]
        public const string EarDeaf = "\uF2A4";
        [Description("ear-listen")]
        public const string EarListen = "\uF2A2";
        [Description("earlybirds")]
        public const string Earlybirds = "\uF39A";
        [Description("earth-africa")]
        public const string EarthAfrica = "\uF57C";
        [Description("earth-americas")]
        public const string EarthAmericas = "\uF57D";
        [Description("earth-asia")]
        public const string EarthAsia = "\uF57E";
        [Description("earth-europe")]
        public const string EarthEurope = "\uF7A2";
        [Description("earth-oceania")]
        public const string EarthOceania = "\uE47B";
        [Description("ebay")]
        public const string Ebay = "\uF4F4";
        [Description("edge")]
        public const string Edge = "\uF282";
        [Description("edge-legacy")]
        public const string EdgeLegacy = "\uE078";
        [Description("egg")]
        public const string Egg = "\uF7FB";
        [Description("eject")]
        public const string Eject = "\uF052";
        [Description("elementor")]
        public const string Elementor = "\uF430";
        [Description("elevator")]
        public const string Elevator = "\uE16D";
        [Description("ellipsis")]
        public const string Ellipsis = "\uF141";
        [Description("ellipsis-vertical")]
        public const string EllipsisVertical = "\uF142";
        [Description("ello")]
        public const string Ello = "\uF5F1";
        [Description("ember")]
        public const string Ember = "\uF423";
        [Description("empire")]
        public const string Empire = "\uF1D1";
        /// <summary>
        /// Envelope, EnvelopeOpen and EnvelopeOpenText show a chain in which each name adds one
        /// part. EnvelopesBulk uses the plural base and is a separate field.
        /// </summary>
        [Description("envelope")]
        public const string Envelope = "\uF0E0";
        [Description("envelope-circle-check")]
        public const string EnvelopeCircleCheck = "\uE4E8";
        [Description("envelope-open")]
        public const string EnvelopeOpen = "\uF2B6";
        [Description("envelope-open-text")]
        public const string EnvelopeOpenText = "\uF658";
        [Description("envelopes-bulk")]
        public const string EnvelopesBulk = "\uF674";
        [Description("envira")]
        public const string Envira = "\uF299";
        /// <summary>
        /// The field is named Equal, although the description "equals" would give Equals under the
        /// usual pattern. A member named Equals would hide the Equals methods that every class
        /// inherits from object. Searches by description must use "equals", while code must use
        /// Equal. The value is the ASCII equals sign.
        /// </summary>
        [Description("equals")]
        public const string Equal = "=";
        [Description("eraser")]
        public const string Eraser = "\uF12D";
        [Description("erlang")]
        public const string Erlang = "\uF39D";
        [Description("ethereum")]
        public const string Ethereum = "\uF42E";
        [Description("ethernet")]
        public const string Ethernet = "\uF796";
        [Description("etsy")]
        public const string Etsy = "\uF2D7";
        /// <summary>
        /// The value is a private-use escape, not the standard euro character, so comparing it with
        /// that character returns false. Only DollarSign among the currency fields holds an ASCII
        /// character.
        /// </summary>
        [Description("euro-sign")]
        public const string EuroSign = "\uF153";
        [Description("evernote")]
        public const string Evernote = "\uF839";
        /// <summary>
        /// The value is the ASCII exclamation mark. Exclamation, with this plain character, and
        /// CircleExclamation and TriangleExclamation, with private-use glyphs, are unrelated
        /// fields.
        /// </summary>
        [Description("exclamation")]
        public const string Exclamation = "!";
        [Description("expand")]
        public const string Expand = "\uF065";
        [Description("expeditedssl")]
        public const string Expeditedssl = "\uF23E";
        [Description("explosion")]
        public const string Explosion = "\uE4E9";
        /// <summary>
        /// Eye, EyeDropper, EyeLowVision and EyeSlash share the base. EyeLowVision's description
        /// has three parts, each capitalised.
        /// </summary>
        [Description("eye")]
        public const string Eye = "\uF06E";
        [Description("eye-dropper")]
        public const string EyeDropper = "\uF1FB";
        [Description("eye-low-vision")]
        public const string EyeLowVision = "\uF2A8";
        [Description("eye-slash")]
        public const string EyeSlash = "\uF070";
        /// <summary>
        /// The value is capital "F" while the description is "f".
        /// </summary>
        [Description("f")]
        public const string F = "F";
        /// <summary>
        /// The face- group is large and built in layers: face-grin, face-grin-beam and
        /// face-grin-beam-sweat each add one part and one capital. Every layer is a separate field
        /// with its own escape.
        /// </summary>
        [Description("face-angry")]
        public const string FaceAngry = "\uF556";
        [Description("face-dizzy")]
        public const string FaceDizzy = "\uF567";
        [Description("face-flushed")]
        public const string FaceFlushed = "\uF579";
        [Description("face-frown")]
        public const string FaceFrown = "\uF119";
        [Description("face-frown-open")]
        public const string FaceFrownOpen = "\uF57A";
        [Description("face-grimace")]
        public const string FaceGrimace = "\uF57F";
        [Description("face-grin")]
        public const string FaceGrin = "\uF580";
        [Description("face-grin-beam")]
        public const string FaceGrinBeam = "\uF582";
        [Description("face-grin-beam-sweat")]
        public const string FaceGrinBeamSweat = "\uF583";
        [Description("face-grin-hearts")]
        public const string FaceGrinHearts = "\uF584";
        [Description("face-grin-squint")]
        public const string FaceGrinSquint = "\uF585";
        /// <summary>
        /// "face-grin-squint-tears" has four parts and gives FaceGrinSquintTears. The same words in
        /// another order would be a different name.
        /// </summary>
        [Description("face-grin-squint-tears")]
        public const string FaceGrinSquintTears = "\uF586";
        [Description("face-grin-stars")]
        public const string FaceGrinStars = "\uF587";
        [Description("face-grin-tears")]
        public const string FaceGrinTears = "\uF588";
        [Description("face-grin-tongue")]
        public const string FaceGrinTongue = "\uF589";
        [Description("face-grin-tongue-squint")]
        public const string FaceGrinTongueSquint = "\uF58A";
        [Description("face-grin-tongue-wink")]
        public const string FaceGrinTongueWink = "\uF58B";
        [Description("face-grin-wide")]
        public const string FaceGrinWide = "\uF581";
        [Description("face-grin-wink")]
        public const string FaceGrinWink = "\uF58C";
        [Description("face-kiss")]
        public const string FaceKiss = "\uF596";
        [Description("face-kiss-beam")]
        public const string FaceKissBeam = "\uF597";
        /// <summary>
        /// "face-kiss-wink-heart" gives FaceKissWinkHeart. It extends FaceKiss with two further
        /// parts, not with FaceKissBeam.
        /// </summary>
        [Description("face-kiss-wink-heart")]
        public const string FaceKissWinkHeart = "\uF598";
        [Description("face-laugh")]
        public const string FaceLaugh = "\uF599";
        [Description("face-laugh-beam")]
        public const string FaceLaughBeam = "\uF59A";
        [Description("face-laugh-squint")]
        public const string FaceLaughSquint = "\uF59B";
        [Description("face-laugh-wink")]
        public const string FaceLaughWink = "\uF59C";
        [Description("face-meh")]
        public const string FaceMeh = "\uF11A";
        [Description("face-meh-blank")]
        public const string FaceMehBlank = "\uF5A4";
        [Description("face-rolling-eyes")]
        public const string FaceRollingEyes = "\uF5A5";
        [Description("face-sad-cry")]
        public const string FaceSadCry = "\uF5B3";
        [Description("face-sad-tear")]
        public const string FaceSadTear = "\uF5B4";
        [Description("face-smile")]
        public const string FaceSmile = "\uF118";
        [Description("face-smile-beam")]
        public const string FaceSmileBeam = "\uF5B8";
        [Description("face-smile-wink")]
        public const string FaceSmileWink = "\uF4DA";
        [Description("face-surprise")]
        public const string FaceSurprise = "\uF5C2";
        [Description("face-tired")]
        public const string FaceTired = "\uF5C8";
        [Description("facebook")]
        public const string Facebook = "\uF09A";
        [Description("facebook-f")]
        public const string FacebookF = "\uF39E";
        [Description("facebook-messenger")]
        public const string FacebookMessenger = "\uF39F";
        [Description("fan")]
        public const string Fan = "\uF863";
        [Description("fantasy-flight-games")]
        public const string FantasyFlightGames = "\uF6DC";
        [Description("faucet")]
        public const string Faucet = "\uE005";
        [Description("faucet-drip")]
        public const string FaucetDrip = "\uE006";
        [Description("fax")]
        public const string Fax = "\uF1AC";
        [Description("feather")]
        public const string Feather = "\uF52D";
        [Description("feather-pointed")]
        public const string FeatherPointed = "\uF56B";
        [Description("fedex")]
        public const string Fedex = "\uF797";
        [Description("fedora")]
        public const string Fedora = "\uF798";
        [Description("ferry")]
        public const string Ferry = "\uE4EA";
        [Description("figma")]
        public const string Figma = "\uF799";
        /// <summary>
        /// Inside this class body, File binds to this constant, not to System.IO.File. Any code
        /// added here that touches the file system must write System.IO.File in full.
        /// </summary>
        [Description("file")]
        public const string File = "\uF15B";
        [Description("file-arrow-down")]
        public const string FileArrowDown = "\uF56D";
        [Description("file-arrow-up")]
        public const string FileArrowUp = "\uF574";
        [Description("file-audio")]
        public const string FileAudio = "\uF1C7";
        /// <summary>
        /// The file- group reuses the circle-check, circle-exclamation, circle-minus, circle-plus,
        /// circle-question and circle-xmark suffixes. For example, "file-circle-plus" becomes
        /// FileCirclePlus.
        /// </summary>
        [Description("file-circle-check")]
        public const string FileCircleCheck = "\uE5A0";
        [Description("file-circle-exclamation")]
        public const string FileCircleExclamation = "\uE4EB";
        [Description("file-circle-minus")]
        public const string FileCircleMinus = "\uE4ED";
        [Description("file-circle-plus")]
        public const string FileCirclePlus = "\uE494";
        [Description("file-circle-question")]
        public const string FileCircleQuestion = "\uE4EF";
        [Description("file-circle-xmark")]
        public const string FileCircleXmark = "\uE5A1";
        [Description("file-code")]
        public const string FileCode = "\uF1C9";
        [Description("file-contract")]
        public const string FileContract = "\uF56C";
        [Description("file-csv")]
        public const string FileCsv = "\uF6DD";
        [Description("file-excel")]
        public const string FileExcel = "\uF1C3";
        [Description("file-export")]
        public const string FileExport = "\uF56E";
        [Description("file-image")]
        public const string FileImage = "\uF1C5";
        [Description("file-import")]
        public const string FileImport = "\uF56F";
        [Description("file-invoice")]
        public const string FileInvoice = "\uF570";
        /// <summary>
        /// "file-invoice-dollar" gives FileInvoiceDollar, which extends FileInvoice with one more
        /// part.
        /// </summary>
        [Description("file-invoice-dollar")]
        public const string FileInvoiceDollar = "\uF571";
        [Description("file-lines")]
        public const string FileLines = "\uF15C";
        [Description("file-medical")]
        public const string FileMedical = "\uF477";
        [Description("file-pdf")]
        public const string FilePdf = "\uF1C1";
        [Description("file-pen")]
        public const string FilePen = "\uF31C";
        [Description("file-powerpoint")]
        public const string FilePowerpoint = "\uF1C4";
        [Description("file-prescription")]
        public const string FilePrescription = "\uF572";
        [Description("file-shield")]
        public const string FileShield = "\uE4F0";
        [Description("file-signature")]
        public const string FileSignature = "\uF573";
        [Description("file-video")]
        public const string FileVideo = "\uF1C8";
        [Description("file-waveform")]
        public const string FileWaveform = "\uF478";
        [Description("file-word")]
        public const string FileWord = "\uF1C2";
        [Description("file-zipper")]
        public const string FileZipper = "\uF1C6";
        [Description("fill")]
        public const string Fill = "\uF575";
        [Description("fill-drip")]
        public const string FillDrip = "\uF576";
        [Description("film")]
        public const string Film = "\uF008";
        [Description("filter")]
        public const string Filter = "\uF0B0";
        [Description("filter-circle-dollar")]
        public const string FilterCircleDollar = "\uF662";
        [Description("filter-circle-xmark")]
        public const string FilterCircleXmark = "\uE17B";
        [Description("fingerprint")]
        public const string Fingerprint = "\uF577";
        /// <summary>
        /// Fire and the fire- variants share a base. FireFlameCurved and FireFlameSimple differ
        /// only in their last part.
        /// </summary>
        [Description("fire")]
        public const string Fire = "\uF06D";
        [Description("fire-burner")]
        public const string FireBurner = "\uE4F1";
        [Description("fire-extinguisher")]
        public const string FireExtinguisher = "\uF134";
        [Description("fire-flame-curved")]
        public const string FireFlameCurved = "\uF7E4";
        [Description("fire-flame-simple")]
        public const string FireFlameSimple = "\uF46A";
        [Description("firefox")]
        public const string Firefox = "\uF269";
        [Description("firefox-browser")]
        public const string FirefoxBrowser = "\uE007";
        [Description("first-order")]
        public const string FirstOrder = "\uF2B0";
        [Description("first-order-alt")]
        public const string FirstOrderAlt = "\uF50A";
        [Description("firstdraft")]
        public const string Firstdraft = "\uF3A1";
        [Description("fish")]
        public const string Fish = "\uF578";
        [Description("fish-fins")]
        public const string FishFins = "\uE4F2";
        /// <summary>
        /// Flag, FlagCheckered and FlagUsa share the base. Usa gets one capital, the same treatment
        /// as NcEu.
        /// </summary>
        [Description("flag")]
        public const string Flag = "\uF024";
        [Description("flag-checkered")]
        public const string FlagCheckered = "\uF11E";
        [Description("flag-usa")]
        public const string FlagUsa = "\uF74D";
        [Description("flask")]
        public const string Flask = "\uF0C3";
        [Description("flask-vial")]
        public const string FlaskVial = "\uE4F3";
        [Description("flickr")]
        public const string Flickr = "\uF16E";
        [Description("flipboard")]
        public const string Flipboard = "\uF44D";
        [Description("floppy-disk")]
        public const string FloppyDisk = "\uF0C7";
        [Description("florin-sign")]
        public const string FlorinSign = "\uE184";
        [Description("fly")]
        public const string Fly = "\uF417";
        /// <summary>
        /// Folder, FolderClosed, FolderMinus, FolderOpen, FolderPlus and FolderTree share the base.
        /// Minus and plus variants appear here as plain suffixes, not as circle- suffixes.
        /// </summary>
        [Description("folder")]
        public const string Folder = "\uF07B";
        [Description("folder-closed")]
        public const string FolderClosed = "\uE185";
        [Description("folder-minus")]
        public const string FolderMinus = "\uF65D";
        [Description("folder-open")]
        public const string FolderOpen = "\uF07C";
        [Description("folder-plus")]
        public const string FolderPlus = "\uF65E";
        [Description("folder-tree")]
        public const string FolderTree = "\uF802";
        /// <summary>
        /// Font is a single-word entry. Its name can also be a type name in other libraries;
        /// outside this class it is reached as FontAwesomeIcons.Font.
        /// </summary>
        [Description("font")]
        public const string Font = "\uF031";
        /// <summary>
        /// This field's name equals the enclosing namespace name. Inside the class body the simple
        /// name FontAwesome binds to this string constant. Outside the class, within the namespace,
        /// the same word names the namespace, so FontAwesomeIcons.FontAwesome is a string, not a
        /// namespace reference.
        /// </summary>
        [Description("font-awesome")]
        public const string FontAwesome = "\uF2B4";
        [Description("fonticons")]
        public const string Fonticons = "\uF280";
        [Description("fonticons-fi")]
        public const string FonticonsFi = "\uF3A2";
        /// <summary>
        /// Football and Futbol, a few entries below, are separate fields with different values.
        /// Each is found by its own description, with no cross-reference between them.
        /// </summary>
        [Description("football")]
        public const string Football = "\uF44E";
        [Description("fort-awesome")]
        public const string FortAwesome = "\uF286";
        [Description("fort-awesome-alt")]
        public const string FortAwesomeAlt = "\uF3A3";
        [Description("forumbee")]
        public const string Forumbee = "\uF211";
        /// <summary>
        /// Forward, ForwardFast and ForwardStep mirror the backward trio in naming. Their values
        /// are not derived from the backward ones.
        /// </summary>
        [Description("forward")]
        public const string Forward = "\uF04E";
        [Description("forward-fast")]
        public const string ForwardFast = "\uF050";
        [Description("forward-step")]
        public const string ForwardStep = "\uF051";
        [Description("foursquare")]
        public const string Foursquare = "\uF180";
        [Description("franc-sign")]
        public const string FrancSign = "\uE18F";
        [Description("free-code-camp")]
        public const string FreeCodeCamp = "\uF2C5";
        [Description("freebsd")]
        public const string Freebsd = "\uF3A4";
        [Description("frog")]
        public const string Frog = "\uF52E";
        [Description("fulcrum")]
        public const string Fulcrum = "\uF50B";
        [Description("futbol")]
        public const string Futbol = "\uF1E3";
        /// <summary>
        /// The value is capital "G", matching the letter pattern.
        /// </summary>
        [Description("g")]
        public const string G = "G";
        [Description("galactic-republic")]
        public const string GalacticRepublic = "\uF50C";
        [Description("galactic-senate")]
        public const string GalacticSenate = "\uF50D";
        [Description("gamepad")]
        public const string Gamepad = "\uF11B";
        [Description("gas-pump")]
        public const string GasPump = "\uF52F";
        [Description("gauge")]
        public const string Gauge = "\uF624";
        [Description("gauge-high")]
        public const string GaugeHigh = "\uF625";
        [Description("gauge-simple")]
        public const string GaugeSimple = "\uF629";
        [Description("gauge-simple-high")]
        public const string GaugeSimpleHigh = "\uF62A";
        [Description("gavel")]
        public const string Gavel = "\uF0E3";
        /// <summary>
        /// Gear and Gears are distinct: the singular and plural select different glyphs.
        /// </summary>
        [Description("gear")]
        public const string Gear = "\uF013";
        [Description("gears")]
        public const string Gears = "\uF085";
        [Description("gem")]
        public const string Gem = "\uF3A5";
        [Description("genderless")]
        public const string Genderless = "\uF22D";
        [Description("get-pocket")]
        public const string GetPocket = "\uF265";
        [Description("gg")]
        public const string Gg = "\uF260";
        [Description("gg-circle")]
        public const string GgCircle = "\uF261";
        [Description("ghost")]
        public const string Ghost = "\uF6E2";
        [Description("gift")]
        public const string Gift = "\uF06B";
        [Description("gifts")]
        public const string Gifts = "\uF79C";
        [Description("git")]
        public const string Git = "\uF1D3";
        [Description("git-alt")]
        public const string GitAlt = "\uF841";
        [Description("github")]
        public const string Github = "\uF09B";
        [Description("github-alt")]
        public const string GithubAlt = "\uF113";
        [Description("gitkraken")]
        public const string Gitkraken = "\uF3A6";
        [Description("gitlab")]
        public const string Gitlab = "\uF296";
        [Description("gitter")]
        public const string Gitter = "\uF426";
        [Description("glass-water")]
        public const string GlassWater = "\uE4F4";
        [Description("glass-water-droplet")]
        public const string GlassWaterDroplet = "\uE4F5";
        [Description("glasses")]
        public const string Glasses = "\uF530";
        [Description("glide")]
        public const string Glide = "\uF2A5";
        [Description("glide-g")]
        public const string GlideG = "\uF2A6";
        [Description("globe")]
        public const string Globe = "\uF0AC";
        [Description("gofore")]
        public const string Gofore = "\uF3A7";
        [Description("golang")]
        public const string Golang = "\uE40F";
        [Description("golf-ball-tee")]
        public const string GolfBallTee = "\uF450";
        [Description("goodreads")]
        public const string Goodreads = "\uF3A8";
        [Description("goodreads-g")]
        public const string GoodreadsG = "\uF3A9";
        [Description("google")]
        public const string Google = "\uF1A0";
        [Description("google-drive")]
        public const string GoogleDrive = "\uF3AA";
        [Description("google-pay")]
        public const string GooglePay = "\uE079";
        [Description("google-play")]
        public const string GooglePlay = "\uF3AB";
        [Description("google-plus")]
        public const string GooglePlus = "\uF2B3";
        [Description("google-plus-g")]
        public const string GooglePlusG = "\uF0D5";
        [Description("google-scholar")]
        public const string GoogleScholar = "\uE63B";
        [Description("google-wallet")]
        public const string GoogleWallet = "\uF1EE";
        [Description("gopuram")]
        public const string Gopuram = "\uF664";
        [Description("graduation-cap")]
        public const string GraduationCap = "\uF19D";
        [Description("gratipay")]
        public const string Gratipay = "\uF184";
        [Description("grav")]
        public const string Grav = "\uF2D6";
        /// <summary>
        /// The value is the ASCII greater-than sign, while GreaterThanEqual just below is a
        /// private-use escape. When written directly into XML text, this character may need
        /// escaping as &amp;gt;. Setting it from code needs no escaping.
        /// </summary>
        [Description("greater-than")]
        public const string GreaterThan = ">";
        /// <summary>
        /// GreaterThanEqual and LessThanEqual hold private-use escapes, while GreaterThan and
        /// LessThan hold ASCII characters. Code that tests for the ASCII comparison characters will
        /// not recognise the -equal values.
        /// </summary>
        [Description("greater-than-equal")]
        public const string GreaterThanEqual = "\uF532";
        [Description("grip")]
        public const string Grip = "\uF58D";
        [Description("grip-lines")]
        public const string GripLines = "\uF7A4";
        [Description("grip-lines-vertical")]
        public const string GripLinesVertical = "\uF7A5";
        [Description("grip-vertical")]
        public const string GripVertical = "\uF58E";
        [Description("gripfire")]
        public const string Gripfire = "\uF3AC";
        [Description("group-arrows-rotate")]
        public const string GroupArrowsRotate = "\uE4F6";
        [Description("grunt")]
        public const string Grunt = "\uF3AD";
        [Description("guarani-sign")]
        public const string GuaraniSign = "\uE19A";
        [Description("guilded")]
        public const string Guilded = "\uE07E";
        [Description("guitar")]
        public const string Guitar = "\uF7A6";
        [Description("gulp")]
        public const string Gulp = "\uF3AE";
        [Description("gun")]
        public const string Gun = "\uE19B";
        /// <summary>
        /// The value is capital "H", matching the letter pattern.
        /// </summary>
        [Description("h")]
        public const string H = "H";
        [Description("hacker-news")]
        public const string HackerNews = "\uF1D4";
        [Description("hackerrank")]
        public const string Hackerrank = "\uF5F7";
        [Description("hammer")]
        public const string Hammer = "\uF6E3";
        [Description("hamsa")]
        public const string Hamsa = "\uF665";
        /// <summary>
        /// The hand- group has many parts. "hand-holding-heart" gives HandHoldingHeart, and
        /// "hands-holding-child" gives HandsHoldingChild with the plural base.
        /// </summary>
        [Description("hand")]
        public const string Hand = "\uF256";
        [Description("hand-back-fist")]
        public const string HandBackFist = "\uF255";
        [Description("hand-dots")]
        public const string HandDots = "\uF461";
        [Description("hand-fist")]
        public const string HandFist = "\uF6DE";
        [Description("hand-holding")]
        public const string HandHolding = "\uF4BD";
        [Description("hand-holding-dollar")]
        public const string HandHoldingDollar = "\uF4C0";
        [Description("hand-holding-droplet")]
        public const string HandHoldingDroplet = "\uF4C1";
        [Description("hand-holding-hand")]
        public const string HandHoldingHand = "\uE4F7";
        [Description("hand-holding-heart")]
        public const string HandHoldingHeart = "\uF4BE";
        [Description("hand-holding-medical")]
        public const string HandHoldingMedical = "\uE05C";
        [Description("hand-lizard")]
        public const string HandLizard = "\uF258";
        [Description("hand-middle-finger")]
        public const string HandMiddleFinger = "\uF806";
        [Description("hand-peace")]
        public const string HandPeace = "\uF25B";
        /// <summary>
        /// The four hand-point- fields cover down, left, right and up. HandPointer, a few lines
        /// below, is a separate single-word suffix.
        /// </summary>
        [Description("hand-point-down")]
        public const string HandPointDown = "\uF0A7";
        [Description("hand-point-left")]
        public const string HandPointLeft = "\uF0A5";
        [Description("hand-point-right")]
        public const string HandPointRight = "\uF0A4";
        [Description("hand-point-up")]
        public const string HandPointUp = "\uF0A6";
        [Description("hand-pointer")]
        public const string HandPointer = "\uF25A";
        [Description("hand-scissors")]
        public const string HandScissors = "\uF257";
        [Description("hand-sparkles")]
        public const string HandSparkles = "\uE05D";
        [Description("hand-spock")]
        public const string HandSpock = "\uF259";
        [Description("handcuffs")]
        public const string Handcuffs = "\uE4F8";
        [Description("hands")]
        public const string Hands = "\uF2A7";
        [Description("hands-asl-interpreting")]
        public const string HandsAslInterpreting = "\uF2A3";
        [Description("hands-bound")]
        public const string HandsBound = "\uE4F9";
        [Description("hands-bubbles")]
        public const string HandsBubbles = "\uE05E";
        [Description("hands-clapping")]
        public const string HandsClapping = "\uE1A8";
        [Description("hands-holding")]
        public const string HandsHolding = "\uF4C2";
        [Description("hands-holding-child")]
        public const string HandsHoldingChild = "\uE4FA";
        [Description("hands-holding-circle")]
        public const string HandsHoldingCircle = "\uE4FB";
        [Description("hands-praying")]
        public const string HandsPraying = "\uF684";
        /// <summary>
        /// Handshake is one word, while its variants add parts. HandshakeSimpleSlash has three
        /// parts after the base.
        /// </summary>
        [Description("handshake")]
        public const string Handshake = "\uF2B5";
        [Description("handshake-angle")]
        public const string HandshakeAngle = "\uF4C4";
        [Description("handshake-simple")]
        public const string HandshakeSimple = "\uF4C6";
        [Description("handshake-simple-slash")]
        public const string HandshakeSimpleSlash = "\uE05F";
        [Description("handshake-slash")]
        public const string HandshakeSlash = "\uE060";
        [Description("hanukiah")]
        public const string Hanukiah = "\uF6E6";
        [Description("hard-drive")]
        public const string HardDrive = "\uF0A0";
        [Description("hashnode")]
        public const string Hashnode = "\uE499";
        /// <summary>
        /// The value is the ASCII number sign. In a .NET custom numeric format string, # is a digit
        /// placeholder, so if this value were placed into such a format it would have to be quoted
        /// or escaped to appear literally.
        /// </summary>
        [Description("hashtag")]
        public const string Hashtag = "#";
        [Description("hat-cowboy")]
        public const string HatCowboy = "\uF8C0";
        [Description("hat-cowboy-side")]
        public const string HatCowboySide = "\uF8C1";
        [Description("hat-wizard")]
        public const string HatWizard = "\uF6E8";
        [Description("head-side-cough")]
        public const string HeadSideCough = "\uE061";
        [Description("head-side-cough-slash")]
        public const string HeadSideCoughSlash = "\uE062";
        [Description("head-side-mask")]
        public const string HeadSideMask = "\uE063";
        [Description("head-side-virus")]
        public const string HeadSideVirus = "\uE064";
        [Description("heading")]
        public const string Heading = "\uF1DC";
        [Description("headphones")]
        public const string Headphones = "\uF025";
        [Description("headphones-simple")]
        public const string HeadphonesSimple = "\uF58F";
        [Description("headset")]
        public const string Headset = "\uF590";
        /// <summary>
        /// The heart- group repeats the circle-bolt, circle-check, circle-exclamation,
        /// circle-minus, circle-plus and circle-xmark suffixes. HeartCrack and HeartPulse are plain
        /// two-part names.
        /// </summary>
        [Description("heart")]
        public const string Heart = "\uF004";
        [Description("heart-circle-bolt")]
        public const string HeartCircleBolt = "\uE4FC";
        [Description("heart-circle-check")]
        public const string HeartCircleCheck = "\uE4FD";
        [Description("heart-circle-exclamation")]
        public const string HeartCircleExclamation = "\uE4FE";
        [Description("heart-circle-minus")]
        public const string HeartCircleMinus = "\uE4FF";
        [Description("heart-circle-plus")]
        public const string HeartCirclePlus = "\uE500";
        [Description("heart-circle-xmark")]
        public const string HeartCircleXmark = "\uE501";
        [Description("heart-crack")]
        public const string HeartCrack = "\uF7A9";
        [Description("heart-pulse")]
        public const string HeartPulse = "\uF21E";
        [Description("helicopter")]
        public const string Helicopter = "\uF533";
        [Description("helicopter-symbol")]
        public const string HelicopterSymbol = "\uE502";
        [Description("helmet-safety")]
        public const string HelmetSafety = "\uF807";
        [Description("helmet-un")]
        public const string HelmetUn = "\uE503";
        [Description("highlighter")]
        public const string Highlighter = "\uF591";
        [Description("hill-avalanche")]
        public const string HillAvalanche = "\uE507";
        [Description("hill-rockslide")]
        public const string HillRockslide = "\uE508";
        [Description("hippo")]
        public const string Hippo = "\uF6ED";
        [Description("hips")]
        public const string Hips = "\uF452";
        [Description("hire-a-helper")]
        public const string HireAHelper = "\uF3B0";
        [Description("hive")]
        public const string Hive = "\uE07F";
        [Description("hockey-puck")]
        public const string HockeyPuck = "\uF453";
        [Description("holly-berry")]
        public const string HollyBerry = "\uF7AA";
        [Description("hooli")]
        public const string Hooli = "\uF427";
        [Description("hornbill")]
        public const string Hornbill = "\uF592";
        [Description("horse")]
        public const string Horse = "\uF6F0";
        [Description("horse-head")]
        public const string HorseHead = "\uF7AB";
        [Description("hospital")]
        public const string Hospital = "\uF0F8";
        [Description("hospital-user")]
        public const string HospitalUser = "\uF80D";
        [Description("hot-tub-person")]
        public const string HotTubPerson = "\uF593";
        [Description("hotdog")]
        public const string Hotdog = "\uF80F";
        [Description("hotel")]
        public const string Hotel = "\uF594";
        [Description("hotjar")]
        public const string Hotjar = "\uF3B1";
        /// <summary>
        /// Hourglass, HourglassEnd, HourglassHalf and HourglassStart each hold their own escape. No
        /// ordering or arithmetic relation among the values is defined here.
        /// </summary>
        [Description("hourglass")]
        public const string Hourglass = "\uF254";
        [Description("hourglass-end")]
        public const string HourglassEnd = "\uF253";
        [Description("hourglass-half")]
        public const string HourglassHalf = "\uF252";
        [Description("hourglass-start")]
        public const string HourglassStart = "\uF251";
        /// <summary>
        /// The house- group is among the deepest. It runs from House to six-part names, and each
        /// added part adds one capital in description order.
        /// </summary>
        [Description("house")]
        public const string House = "\uF015";
        [Description("house-chimney")]
        public const string HouseChimney = "\uE3AF";
        [Description("house-chimney-crack")]
        public const string HouseChimneyCrack = "\uF6F1";
        [Description("house-chimney-medical")]
        public const string HouseChimneyMedical = "\uF7F2";
        [Description("house-chimney-user")]
        public const string HouseChimneyUser = "\uE065";
        [Description("house-chimney-window")]
        public const string HouseChimneyWindow = "\uE00D";
        [Description("house-circle-check")]
        public const string HouseCircleCheck = "\uE509";
        [Description("house-circle-exclamation")]
        public const string HouseCircleExclamation = "\uE50A";
        [Description("house-circle-xmark")]
        public const string HouseCircleXmark = "\uE50B";
        [Description("house-crack")]
        public const string HouseCrack = "\uE3B1";
        [Description("house-fire")]
        public const string HouseFire = "\uE50C";
        [Description("house-flag")]
        public const string HouseFlag = "\uE50D";
        [Description("house-flood-water")]
        public const string HouseFloodWater = "\uE50E";
        /// <summary>
        /// "house-flood-water-circle-arrow-right" has seven parts and gives
        /// HouseFloodWaterCircleArrowRight. This is the longest name in the house group, and it
        /// extends HouseFloodWater by four parts.
        /// </summary>
        [Description("house-flood-water-circle-arrow-right")]
        public const string HouseFloodWaterCircleArrowRight = "\uE50F";
        [Description("house-laptop")]
        public const string HouseLaptop = "\uE066";
        [Description("house-lock")]
        public const string HouseLock = "\uE510";
        [Description("house-medical")]
        public const string HouseMedical = "\uE3B2";
        /// <summary>
        /// "house-medical-circle-check" gives HouseMedicalCircleCheck. It stacks the -medical and
        /// -circle-check suffixes in that order.
        /// </summary>
        [Description("house-medical-circle-check")]
        public const string HouseMedicalCircleCheck = "\uE511";
        [Description("house-medical-circle-exclamation")]
        public const string HouseMedicalCircleExclamation = "\uE512";
        [Description("house-medical-circle-xmark")]
        public const string HouseMedicalCircleXmark = "\uE513";
        [Description("house-medical-flag")]
        public const string HouseMedicalFlag = "\uE514";
        [Description("house-signal")]
        public const string HouseSignal = "\uE012";
        [Description("house-tsunami")]
        public const string HouseTsunami = "\uE515";
        [Description("house-user")]
        public const string HouseUser = "\uE1B0";
        [Description("houzz")]
        public const string Houzz = "\uF27C";
        [Description("hryvnia-sign")]
        public const string HryvniaSign = "\uF6F2";
        [Description("html5")]
        public const string Html5 = "\uF13B";
        [Description("hubspot")]
        public const string Hubspot = "\uF3B2";
        [Description("hurricane")]
        public const string Hurricane = "\uF751";
        /// <summary>
        /// The value is capital "I", not the description's "i".
        /// </summary>
        [Description("i")]
        public const string I = "I";
        /// <summary>
        /// The single-letter first part is capitalised, so "i-cursor" gives ICursor. The same rule
        /// gives XRay and YCombinator further down.
        /// </summary>
        [Description("i-cursor")]
        public const string ICursor = "\uF246";
        [Description("ice-cream")]
        public const string IceCream = "\uF810";
        [Description("icicles")]
        public const string Icicles = "\uF7AD";
        [Description("icons")]
        public const string Icons = "\uF86D";
        [Description("id-badge")]
        public const string IdBadge = "\uF2C1";
        [Description("id-card")]
        public const string IdCard = "\uF2C2";
        [Description("id-card-clip")]
        public const string IdCardClip = "\uF47F";
        [Description("ideal")]
        public const string Ideal = "\uE013";
        [Description("igloo")]
        public const string Igloo = "\uF7AE";
        /// <summary>
        /// Image and Images are distinct: the plural is a separate icon. ImagePortrait extends the
        /// singular.
        /// </summary>
        [Description("image")]
        public const string Image = "\uF03E";
        [Description("image-portrait")]
        public const string ImagePortrait = "\uF3E0";
        [Description("images")]
        public const string Images = "\uF302";
        [Description("imdb")]
        public const string Imdb = "\uF2D8";
        [Description("inbox")]
        public const string Inbox = "\uF01C";
        [Description("indent")]
        public const string Indent = "\uF03C";
        [Description("indian-rupee-sign")]
        public const string IndianRupeeSign = "\uE1BC";
        [Description("industry")]
        public const string Industry = "\uF275";
        [Description("infinity")]
        public const string Infinity = "\uF534";
        /// <summary>
        /// Info here and CircleInfo earlier are separate fields with separate values. The circle-
        /// prefix changes the icon, not just its styling.
        /// </summary>
        [Description("info")]
        public const string Info = "\uF129";
        [Description("instagram")]
        public const string Instagram = "\uF16D";
        [Description("instalod")]
        public const string Instalod = "\uE081";
        [Description("intercom")]
        public const string Intercom = "\uF7AF";
        [Description("internet-explorer")]
        public const string InternetExplorer = "\uF26B";
        [Description("invision")]
        public const string Invision = "\uF7B0";
        [Description("ioxhost")]
        public const string Ioxhost = "\uF208";
        [Description("italic")]
        public const string Italic = "\uF033";
        [Description("itch-io")]
        public const string ItchIo = "\uF83A";
        [Description("itunes")]
        public const string Itunes = "\uF3B4";
        [Description("itunes-note")]
        public const string ItunesNote = "\uF3B5";
        /// <summary>
        /// The value is capital "J", matching the letter pattern.
        /// </summary>
        [Description("j")]
        public const string J = "J";
        [Description("jar")]
        public const string Jar = "\uE516";
        [Description("jar-wheat")]
        public const string JarWheat = "\uE517";
        [Description("java")]
        public const string Java = "\uF4E4";
        [Description("jedi")]
        public const string Jedi = "\uF669";
        [Description("jedi-order")]
        public const string JediOrder = "\uF50E";
        [Description("jenkins")]
        public const string Jenkins = "\uF3B6";
        [Description("jet-fighter")]
        public const string JetFighter = "\uF0FB";
        [Description("jet-fighter-up")]
        public const string JetFighterUp = "\uE518";
        [Description("jira")]
        public const string Jira = "\uF7B1";
        [Description("joget")]
        public const string Joget = "\uF3B7";
        [Description("joint")]
        public const string Joint = "\uF595";
        [Description("joomla")]
        public const string Joomla = "\uF1AA";
        [Description("js")]
        public const string Js = "\uF3B8";
        [Description("jsfiddle")]
        public const string Jsfiddle = "\uF1CC";
        [Description("jug-detergent")]
        public const string JugDetergent = "\uE519";
        [Description("jxl")]
        public const string Jxl = "\uE67B";
        /// <summary>
        /// The value is capital "K", matching the letter pattern.
        /// </summary>
        [Description("k")]
        public const string K = "K";
        [Description("kaaba")]
        public const string Kaaba = "\uF66B";
        [Description("kaggle")]
        public const string Kaggle = "\uF5FA";
        /// <summary>
        /// Key is a single-word entry. Inside this class body, Key binds to this constant rather
        /// than to any type of that name.
        /// </summary>
        [Description("key")]
        public const string Key = "\uF084";
        [Description("keybase")]
        public const string Keybase = "\uF4F5";
        [Description("keyboard")]
        public const string Keyboard = "\uF11C";
        [Description("keycdn")]
        public const string Keycdn = "\uF3BA";
        [Description("khanda")]
        public const string Khanda = "\uF66D";
        [Description("kickstarter")]
        public const string Kickstarter = "\uF3BB";
        [Description("kickstarter-k")]
        public const string KickstarterK = "\uF3BC";
        [Description("kip-sign")]
        public const string KipSign = "\uE1C4";
        [Description("kit-medical")]
        public const string KitMedical = "\uF479";
        [Description("kitchen-set")]
        public const string KitchenSet = "\uE51A";
        [Description("kiwi-bird")]
        public const string KiwiBird = "\uF535";
        [Description("korvue")]
        public const string Korvue = "\uF42F";
        /// <summary>
        /// The value is capital "L", matching the letter pattern.
        /// </summary>
        [Description("l")]
        public const string L = "L";
        [Description("land-mine-on")]
        public const string LandMineOn = "\uE51B";
        [Description("landmark")]
        public const string Landmark = "\uF66F";
        [Description("landmark-dome")]
        public const string LandmarkDome = "\uF752";
        [Description("landmark-flag")]
        public const string LandmarkFlag = "\uE51C";
        [Description("language")]
        public const string Language = "\uF1AB";
        [Description("laptop")]
        public const string Laptop = "\uF109";
        [Description("laptop-code")]
        public const string LaptopCode = "\uF5FC";
        [Description("laptop-file")]
        public const string LaptopFile = "\uE51D";
        [Description("laptop-medical")]
        public const string LaptopMedical = "\uF812";
        [Description("laravel")]
        public const string Laravel = "\uF3BD";
        [Description("lari-sign")]
        public const string LariSign = "\uE1C8";
        [Description("lastfm")]
        public const string Lastfm = "\uF202";
        [Description("layer-group")]
        public const string LayerGroup = "\uF5FD";
        [Description("leaf")]
        public const string Leaf = "\uF06C";
        [Description("leanpub")]
        public const string Leanpub = "\uF212";
        [Description("left-long")]
        public const string LeftLong = "\uF30A";
        [Description("left-right")]
        public const string LeftRight = "\uF337";
        [Description("lemon")]
        public const string Lemon = "\uF094";
        [Description("less")]
        public const string Less = "\uF41D";
        /// <summary>
        /// The value is the ASCII less-than sign. When written directly into XML text, it must be
        /// escaped as &amp;lt;. Setting it from code needs no escaping.
        /// </summary>
        [Description("less-than")]
        public const string LessThan = "<";
        /// <summary>
        /// LessThanEqual is a private-use escape like GreaterThanEqual, and unlike the ASCII
        /// LessThan above it.
        /// </summary>
        [Description("less-than-equal")]
        public const string LessThanEqual = "\uF537";
        [Description("letterboxd")]
        public const string Letterboxd = "\uE62D";
        [Description("life-ring")]
        public const string LifeRing = "\uF1CD";
        [Description("lightbulb")]
        public const string Lightbulb = "\uF0EB";
        [Description("line")]
        public const string Line = "\uF3C0";
        [Description("lines-leaning")]
        public const string LinesLeaning = "\uE51E";
        /// <summary>
        /// Link and LinkSlash differ by the -slash suffix. The pattern matches Bell and BellSlash.
        /// </summary>
        [Description("link")]
        public const string Link = "\uF0C1";
        [Description("link-slash")]
        public const string LinkSlash = "\uF127";
        [Description("linkedin")]
        public const string Linkedin = "\uF08C";
        [Description("linkedin-in")]
        public const string LinkedinIn = "\uF0E1";
        [Description("linode")]
        public const string Linode = "\uF2B8";
        [Description("linux")]
        public const string Linux = "\uF17C";
        [Description("lira-sign")]
        public const string LiraSign = "\uF195";
        /// <summary>
        /// List, ListCheck, ListOl and ListUl share the base. "ol" and "ul" each get one capital,
        /// as Ol and Ul.
        /// </summary>
        [Description("list")]
        public const string List = "\uF03A";
        [Description("list-check")]
        public const string ListCheck = "\uF0AE";
        [Description("list-ol")]
        public const string ListOl = "\uF0CB";
        [Description("list-ul")]
        public const string ListUl = "\uF0CA";
        [Description("litecoin-sign")]
        public const string LitecoinSign = "\uE1D3";
        [Description("location-arrow")]
        public const string LocationArrow = "\uF124";
        [Description("location-crosshairs")]
        public const string LocationCrosshairs = "\uF601";
        [Description("location-dot")]
        public const string LocationDot = "\uF3C5";
        [Description("location-pin")]
        public const string LocationPin = "\uF041";
        [Description("location-pin-lock")]
        public const string LocationPinLock = "\uE51F";
        /// <summary>
        /// Lock and LockOpen here, and Unlock and UnlockKeyhole further down, are four separate
        /// fields. The un- prefix is part of a single word, so Unlock is not built from Lock.
        /// </summary>
        [Description("lock")]
        public const string Lock = "\uF023";
        [Description("lock-open")]
        public const string LockOpen = "\uF3C1";
        [Description("locust")]
        public const string Locust = "\uE520";
        [Description("lungs")]
        public const string Lungs = "\uF604";
        [Description("lungs-virus")]
        public const string LungsVirus = "\uE067";
        [Description("lyft")]
        public const string Lyft = "\uF3C3";
        /// <summary>
        /// The value is capital "M", matching the letter pattern.
        /// </summary>
        [Description("m")]
        public const string M = "M";
        [Description("magento")]
        public const string Magento = "\uF3C4";
        [Description("magnet")]
        public const string Magnet = "\uF076";
        /// <summary>
        /// The magnifying-glass group adds suffixes after two base parts. For example,
        /// "magnifying-glass-plus" gives MagnifyingGlassPlus, with three capitals.
        /// </summary>
        [Description("magnifying-glass")]
        public const string MagnifyingGlass = "\uF002";
        [Description("magnifying-glass-arrow-right")]
        public const string MagnifyingGlassArrowRight = "\uE521";
        [Description("magnifying-glass-chart")]
        public const string MagnifyingGlassChart = "\uE522";
        [Description("magnifying-glass-dollar")]
        public const string MagnifyingGlassDollar = "\uF688";
        [Description("magnifying-glass-location")]
        public const string MagnifyingGlassLocation = "\uF689";
        [Description("magnifying-glass-minus")]
        public const string MagnifyingGlassMinus = "\uF010";
        [Description("magnifying-glass-plus")]
        public const string MagnifyingGlassPlus = "\uF00E";
        [Description("mailchimp")]
        public const string Mailchimp = "\uF59E";
        [Description("manat-sign")]
        public const string ManatSign = "\uE1D5";
        [Description("mandalorian")]
        public const string Mandalorian = "\uF50F";
        [Description("map")]
        public const string Map = "\uF279";
        [Description("map-location")]
        public const string MapLocation = "\uF59F";
        [Description("map-location-dot")]
        public const string MapLocationDot = "\uF5A0";
        [Description("map-pin")]
        public const string MapPin = "\uF276";
        [Description("markdown")]
        public const string Markdown = "\uF60F";
        [Description("marker")]
        public const string Marker = "\uF5A1";
        [Description("mars")]
        public const string Mars = "\uF222";
        [Description("mars-and-venus")]
        public const string MarsAndVenus = "\uF224";
        [Description("mars-and-venus-burst")]
        public const string MarsAndVenusBurst = "\uE523";
        [Description("mars-double")]
        public const string MarsDouble = "\uF227";
        [Description("mars-stroke")]
        public const string MarsStroke = "\uF229";
        [Description("mars-stroke-right")]
        public const string MarsStrokeRight = "\uF22B";
        [Description("mars-stroke-up")]
        public const string MarsStrokeUp = "\uF22A";
        [Description("martini-glass")]
        public const string MartiniGlass = "\uF57B";
        [Description("martini-glass-citrus")]
        public const string MartiniGlassCitrus = "\uF561";
        /// <summary>
        /// MartiniGlass, MartiniGlassCitrus and MartiniGlassEmpty share a two-part base. Empty as a
        /// last part also appears in WineGlassEmpty and BeerMugEmpty.
        /// </summary>
        [Description("martini-glass-empty")]
        public const string MartiniGlassEmpty = "\uF000";
        [Description("mask")]
        public const string Mask = "\uF6FA";
        [Description("mask-face")]
        public const string MaskFace = "\uE1D7";
        [Description("mask-ventilator")]
        public const string MaskVentilator = "\uE524";
        [Description("masks-theater")]
        public const string MasksTheater = "\uF630";
        [Description("mastodon")]
        public const string Mastodon = "\uF4F6";
        [Description("mattress-pillow")]
        public const string MattressPillow = "\uE525";
        [Description("maxcdn")]
        public const string Maxcdn = "\uF136";
        [Description("maximize")]
        public const string Maximize = "\uF31E";
        [Description("mdb")]
        public const string Mdb = "\uF8CA";
        [Description("medal")]
        public const string Medal = "\uF5A2";
        [Description("medapps")]
        public const string Medapps = "\uF3C6";
        [Description("medium")]
        public const string Medium = "\uF23A";
        [Description("medrt")]
        public const string Medrt = "\uF3C8";
        [Description("meetup")]
        public const string Meetup = "\uF2E0";
        [Description("megaport")]
        public const string Megaport = "\uF5A3";
        [Description("memory")]
        public const string Memory = "\uF538";
        [Description("mendeley")]
        public const string Mendeley = "\uF7B3";
        [Description("menorah")]
        public const string Menorah = "\uF676";
        [Description("mercury")]
        public const string Mercury = "\uF223";
        [Description("message")]
        public const string Message = "\uF27A";
        [Description("meta")]
        public const string Meta = "\uE49B";
        [Description("meteor")]
        public const string Meteor = "\uF753";
        [Description("microblog")]
        public const string Microblog = "\uE01A";
        [Description("microchip")]
        public const string Microchip = "\uF2DB";
        [Description("microphone")]
        public const string Microphone = "\uF130";
        [Description("microphone-lines")]
        public const string MicrophoneLines = "\uF3C9";
        [Description("microphone-lines-slash")]
        public const string MicrophoneLinesSlash = "\uF539";
        [Description("microphone-slash")]
        public const string MicrophoneSlash = "\uF131";
        [Description("microscope")]
        public const string Microscope = "\uF610";
        /// <summary>
        /// Inside this class body, the simple name Microsoft binds to this constant, so a dotted
        /// reference like Microsoft.Extensions written here would fail to resolve as a namespace.
        /// Code added inside the class must start such references with global::.
        /// </summary>
        [Description("microsoft")]
        public const string Microsoft = "\uF3CA";
        [Description("mill-sign")]
        public const string MillSign = "\uE1ED";
        [Description("minimize")]
        public const string Minimize = "\uF78C";
        [Description("mintbit")]
        public const string Mintbit = "\uE62F";
        /// <summary>
        /// The value is a private-use escape, not the ASCII hyphen-minus, whereas Plus holds the
        /// ASCII plus sign. Code that checks for '-' will not match Minus.
        /// </summary>
        [Description("minus")]
        public const string Minus = "\uF068";
        [Description("mitten")]
        public const string Mitten = "\uF7B5";
        [Description("mix")]
        public const string Mix = "\uF3CB";
        [Description("mixcloud")]
        public const string Mixcloud = "\uF289";
        [Description("mixer")]
        public const string Mixer = "\uE056";
        [Description("mizuni")]
        public const string Mizuni = "\uF3CC";
        /// <summary>
        /// The mobile- group holds Mobile and four variants. MobileScreenButton's description has
        /// three parts and so three capitals.
        /// </summary>
        [Description("mobile")]
        public const string Mobile = "\uF3CE";
        [Description("mobile-button")]
        public const string MobileButton = "\uF10B";
        [Description("mobile-retro")]
        public const string MobileRetro = "\uE527";
        [Description("mobile-screen")]
        public const string MobileScreen = "\uF3CF";
        [Description("mobile-screen-button")]
        public const string MobileScreenButton = "\uF3CD";
        [Description("modx")]
        public const string Modx = "\uF285";
        [Description("monero")]
        public const string Monero = "\uF3D0";
        /// <summary>
        /// A digit as a separate part loses its hyphen, so "money-bill-1" gives MoneyBill1 and
        /// "money-bill-1-wave" gives MoneyBill1Wave. Compare MoneyBillWave just below, which has no
        /// digit.
        /// </summary>
        [Description("money-bill")]
        public const string MoneyBill = "\uF0D6";
        [Description("money-bill-1")]
        public const string MoneyBill1 = "\uF3D1";
        [Description("money-bill-1-wave")]
        public const string MoneyBill1Wave = "\uF53B";
        [Description("money-bill-transfer")]
        public const string MoneyBillTransfer = "\uE528";
        [Description("money-bill-trend-up")]
        public const string MoneyBillTrendUp = "\uE529";
        [Description("money-bill-wave")]
        public const string MoneyBillWave = "\uF53A";
        [Description("money-bill-wheat")]
        public const string MoneyBillWheat = "\uE52A";
        /// <summary>
        /// MoneyBills is the plural single part after money. It differs from MoneyBill by one
        /// letter and holds a different escape.
        /// </summary>
        [Description("money-bills")]
        public const string MoneyBills = "\uE1F3";
        [Description("money-check")]
        public const string MoneyCheck = "\uF53C";
        [Description("money-check-dollar")]
        public const string MoneyCheckDollar = "\uF53D";
        [Description("monument")]
        public const string Monument = "\uF5A6";
        [Description("moon")]
        public const string Moon = "\uF186";
        [Description("mortar-pestle")]
        public const string MortarPestle = "\uF5A7";
        [Description("mosque")]
        public const string Mosque = "\uF678";
        [Description("mosquito")]
        public const string Mosquito = "\uE52B";
        [Description("mosquito-net")]
        public const string MosquitoNet = "\uE52C";
        [Description("motorcycle")]
        public const string Motorcycle = "\uF21C";
        [Description("mound")]
        public const string Mound = "\uE52D";
        [Description("mountain")]
        public const string Mountain = "\uF6FC";
        [Description("mountain-city")]
        public const string MountainCity = "\uE52E";
        [Description("mountain-sun")]
        public const string MountainSun = "\uE52F";
        [Description("mug-hot")]
        public const string MugHot = "\uF7B6";
        [Description("mug-saucer")]
        public const string MugSaucer = "\uF0F4";
        [Description("music")]
        public const string Music = "\uF001";
        /// <summary>
        /// The value is capital "N", matching the letter pattern.
        /// </summary>
        [Description("n")]
        public const string N = "N";
        [Description("naira-sign")]
        public const string NairaSign = "\uE1F6";
        [Description("napster")]
        public const string Napster = "\uF3D2";
        [Description("neos")]
        public const string Neos = "\uF612";
        [Description("network-wired")]
        public const string NetworkWired = "\uF6FF";
        [Description("neuter")]
        public const string Neuter = "\uF22C";
        [Description("newspaper")]
        public const string Newspaper = "\uF1EA";
        [Description("nfc-directional")]
        public const string NfcDirectional = "\uE530";
        [Description("nfc-symbol")]
        public const string NfcSymbol = "\uE531";
        [Description("nimblr")]
        public const string Nimblr = "\uF5A8";
        [Description("node")]
        public const string Node = "\uF419";
        [Description("node-js")]
        public const string NodeJs = "\uF3D3";
        /// <summary>
        /// NotEqual is a private-use escape, while Equal holds the ASCII equals sign. Together with
        /// the comparison fields above, this shows the pattern: plain operators are ASCII, compound
        /// operators are not.
        /// </summary>
        [Description("not-equal")]
        public const string NotEqual = "\uF53E";
        [Description("notdef")]
        public const string Notdef = "\uE1FE";
        [Description("note-sticky")]
        public const string NoteSticky = "\uF249";
        [Description("notes-medical")]
        public const string NotesMedical = "\uF481";
        [Description("npm")]
        public const string Npm = "\uF3D4";
        [Description("ns8")]
        public const string Ns8 = "\uF3D5";
        [Description("nutritionix")]
        public const string Nutritionix = "\uF3D6";
        /// <summary>
        /// The value is capital "O", not the digit zero. O and Zero are different fields holding
        /// different characters.
        /// </summary>
        [Description("o")]
        public const string O = "O";
        [Description("object-group")]
        public const string ObjectGroup = "\uF247";
        [Description("object-ungroup")]
        public const string ObjectUngroup = "\uF248";
        [Description("octopus-deploy")]
        public const string OctopusDeploy = "\uE082";
        [Description("odnoklassniki")]
        public const string Odnoklassniki = "\uF263";
        [Description("odysee")]
        public const string Odysee = "\uE5C6";
        [Description("oil-can")]
        public const string OilCan = "\uF613";
        [Description("oil-well")]
        public const string OilWell = "\uE532";
        [Description("old-republic")]
        public const string OldRepublic = "\uF510";
        [Description("om")]
        public const string Om = "\uF679";
        [Description("opencart")]
        public const string Opencart = "\uF23D";
        [Description("openid")]
        public const string Openid = "\uF19B";
        [Description("opensuse")]
        public const string Opensuse = "\uE62B";
        [Description("opera")]
        public const string Opera = "\uF26A";
        [Description("optin-monster")]
        public const string OptinMonster = "\uF23C";
        [Description("orcid")]
        public const string Orcid = "\uF8D2";
        [Description("osi")]
        public const string Osi = "\uF41A";
        [Description("otter")]
        public const string Otter = "\uF700";
        [Description("outdent")]
        public const string Outdent = "\uF03B";
        /// <summary>
        /// The value is capital "P", matching the letter pattern.
        /// </summary>
        [Description("p")]
        public const string P = "P";
        [Description("padlet")]
        public const string Padlet = "\uE4A0";
        [Description("page4")]
        public const string Page4 = "\uF3D7";
        [Description("pagelines")]
        public const string Pagelines = "\uF18C";
        [Description("pager")]
        public const string Pager = "\uF815";
        [Description("paint-roller")]
        public const string PaintRoller = "\uF5AA";
        [Description("paintbrush")]
        public const string Paintbrush = "\uF1FC";
        [Description("palette")]
        public const string Palette = "\uF53F";
        [Description("palfed")]
        public const string Palfed = "\uF3D8";
        [Description("pallet")]
        public const string Pallet = "\uF482";
        [Description("panorama")]
        public const string Panorama = "\uE209";
        [Description("paper-plane")]
        public const string PaperPlane = "\uF1D8";
        [Description("paperclip")]
        public const string Paperclip = "\uF0C6";
        [Description("parachute-box")]
        public const string ParachuteBox = "\uF4CD";
        [Description("paragraph")]
        public const string Paragraph = "\uF1DD";
        [Description("passport")]
        public const string Passport = "\uF5AB";
        [Description("paste")]
        public const string Paste = "\uF0EA";
        [Description("patreon")]
        public const string Patreon = "\uF3D9";
        [Description("pause")]
        public const string Pause = "\uF04C";
        [Description("paw")]
        public const string Paw = "\uF1B0";
        [Description("paypal")]
        public const string Paypal = "\uF1ED";
        [Description("peace")]
        public const string Peace = "\uF67C";
        /// <summary>
        /// Pen and Pencil are separate single-word entries, and Pen also has four variants.
        /// PenToSquare has three parts and three capitals.
        /// </summary>
        [Description("pen")]
        public const string Pen = "\uF304";
        [Description("pen-clip")]
        public const string PenClip = "\uF305";
        [Description("pen-fancy")]
        public const string PenFancy = "\uF5AC";
        [Description("pen-nib")]
        public const string PenNib = "\uF5AD";
        [Description("pen-ruler")]
        public const string PenRuler = "\uF5AE";
        [Description("pen-to-square")]
        public const string PenToSquare = "\uF044";
        [Description("pencil")]
        public const string Pencil = "\uF303";
        [Description("people-arrows")]
        public const string PeopleArrows = "\uE068";
        [Description("people-carry-box")]
        public const string PeopleCarryBox = "\uF4CE";
        [Description("people-group")]
        public const string PeopleGroup = "\uE533";
        [Description("people-line")]
        public const string PeopleLine = "\uE534";
        [Description("people-pulling")]
        public const string PeoplePulling = "\uE535";
        [Description("people-robbery")]
        public const string PeopleRobbery = "\uE536";
        [Description("people-roof")]
        public const string PeopleRoof = "\uE537";
        [Description("pepper-hot")]
        public const string PepperHot = "\uF816";
        [Description("perbyte")]
        public const string Perbyte = "\uE083";
        /// <summary>
        /// The value is the ASCII percent sign. In a .NET custom numeric format string, %
        /// multiplies the value by 100, so placing this value into such a format needs quoting to
        /// show it literally.
        /// </summary>
        [Description("percent")]
        public const string Percent = "%";
        [Description("periscope")]
        public const string Periscope = "\uF3DA";
        /// <summary>
        /// The person- group is large. "person-walking-dashed-line-arrow-right" gives
        /// PersonWalkingDashedLineArrowRight, seven parts and seven capitals. Every variant is a
        /// separate escape.
        /// </summary>
        [Description("person")]
        public const string Person = "\uF183";
        [Description("person-arrow-down-to-line")]
        public const string PersonArrowDownToLine = "\uE538";
        [Description("person-arrow-up-from-line")]
        public const string PersonArrowUpFromLine = "\uE539";
        [Description("person-biking")]
        public const string PersonBiking = "\uF84A";
        [Description("person-booth")]
        public const string PersonBooth = "\uF756";
        [Description("person-breastfeeding")]
        public const string PersonBreastfeeding = "\uE53A";
        [Description("person-burst")]
        public const string PersonBurst = "\uE53B";
        [Description("person-cane")]
        public const string PersonCane = "\uE53C";
        [Description("person-chalkboard")]
        public const string PersonChalkboard = "\uE53D";
        /// <summary>
        /// The person-circle- fields reuse the check, exclamation, minus, plus, question and xmark
        /// suffixes seen on other bases. As with every base, the class defines only the
        /// combinations listed, not every possible one.
        /// </summary>
        [Description("person-circle-check")]
        public const string PersonCircleCheck = "\uE53E";
        [Description("person-circle-exclamation")]
        public const string PersonCircleExclamation = "\uE53F";
        [Description("person-circle-minus")]
        public const string PersonCircleMinus = "\uE540";
        [Description("person-circle-plus")]
        public const string PersonCirclePlus = "\uE541";
        [Description("person-circle-question")]
        public const string PersonCircleQuestion = "\uE542";
        [Description("person-circle-xmark")]
        public const string PersonCircleXmark = "\uE543";
        [Description("person-digging")]
        public const string PersonDigging = "\uF85E";
        [Description("person-dots-from-line")]
        public const string PersonDotsFromLine = "\uF470";
        [Description("person-dress")]
        public const string PersonDress = "\uF182";
        [Description("person-dress-burst")]
        public const string PersonDressBurst = "\uE544";
        [Description("person-drowning")]
        public const string PersonDrowning = "\uE545";
        [Description("person-falling")]
        public const string PersonFalling = "\uE546";
        [Description("person-falling-burst")]
        public const string PersonFallingBurst = "\uE547";
        [Description("person-half-dress")]
        public const string PersonHalfDress = "\uE548";
        [Description("person-harassing")]
        public const string PersonHarassing = "\uE549";
        [Description("person-hiking")]
        public const string PersonHiking = "\uF6EC";
        [Description("person-military-pointing")]
        public const string PersonMilitaryPointing = "\uE54A";
        [Description("person-military-rifle")]
        public const string PersonMilitaryRifle = "\uE54B";
        [Description("person-military-to-person")]
        public const string PersonMilitaryToPerson = "\uE54C";
        [Description("person-praying")]
        public const string PersonPraying = "\uF683";
        [Description("person-pregnant")]
        public const string PersonPregnant = "\uE31E";
        [Description("person-rays")]
        public const string PersonRays = "\uE54D";
        [Description("person-rifle")]
        public const string PersonRifle = "\uE54E";
        [Description("person-running")]
        public const string PersonRunning = "\uF70C";
        [Description("person-shelter")]
        public const string PersonShelter = "\uE54F";
        [Description("person-skating")]
        public const string PersonSkating = "\uF7C5";
        [Description("person-skiing")]
        public const string PersonSkiing = "\uF7C9";
        [Description("person-skiing-nordic")]
        public const string PersonSkiingNordic = "\uF7CA";
        [Description("person-snowboarding")]
        public const string PersonSnowboarding = "\uF7CE";
        [Description("person-swimming")]
        public const string PersonSwimming = "\uF5C4";
        [Description("person-through-window")]
        public const string PersonThroughWindow = "\uE5A9";
        [Description("person-walking")]
        public const string PersonWalking = "\uF554";
        [Description("person-walking-arrow-loop-left")]
        public const string PersonWalkingArrowLoopLeft = "\uE551";
        [Description("person-walking-arrow-right")]
        public const string PersonWalkingArrowRight = "\uE552";
        [Description("person-walking-dashed-line-arrow-right")]
        public const string PersonWalkingDashedLineArrowRight = "\uE553";
        [Description("person-walking-luggage")]
        public const string PersonWalkingLuggage = "\uE554";
        [Description("person-walking-with-cane")]
        public const string PersonWalkingWithCane = "\uF29D";
        [Description("peseta-sign")]
        public const string PesetaSign = "\uE221";
        [Description("peso-sign")]
        public const string PesoSign = "\uE222";
        [Description("phabricator")]
        public const string Phabricator = "\uF3DB";
        [Description("phoenix-framework")]
        public const string PhoenixFramework = "\uF3DC";
        [Description("phoenix-squadron")]
        public const string PhoenixSquadron = "\uF511";
        /// <summary>
        /// Phone, PhoneFlip, PhoneSlash and PhoneVolume share the base. SquarePhone and
        /// SquarePhoneFlip, further down, are separate square- fields.
        /// </summary>
        [Description("phone")]
        public const string Phone = "\uF095";
        [Description("phone-flip")]
        public const string PhoneFlip = "\uF879";
        [Description("phone-slash")]
        public const string PhoneSlash = "\uF3DD";
        [Description("phone-volume")]
        public const string PhoneVolume = "\uF2A0";
        [Description("photo-film")]
        public const string PhotoFilm = "\uF87C";
        [Description("php")]
        public const string Php = "\uF457";
        [Description("pied-piper")]
        public const string PiedPiper = "\uF2AE";
        [Description("pied-piper-alt")]
        public const string PiedPiperAlt = "\uF1A8";
        [Description("pied-piper-hat")]
        public const string PiedPiperHat = "\uF4E5";
        [Description("pied-piper-pp")]
        public const string PiedPiperPp = "\uF1A7";
        [Description("piggy-bank")]
        public const string PiggyBank = "\uF4D3";
        [Description("pills")]
        public const string Pills = "\uF484";
        [Description("pinterest")]
        public const string Pinterest = "\uF0D2";
        [Description("pinterest-p")]
        public const string PinterestP = "\uF231";
        [Description("pix")]
        public const string Pix = "\uE43A";
        [Description("pixiv")]
        public const string Pixiv = "\uE640";
        [Description("pizza-slice")]
        public const string PizzaSlice = "\uF818";
        [Description("place-of-worship")]
        public const string PlaceOfWorship = "\uF67F";
        /// <summary>
        /// The plane- group repeats the circle-check, circle-exclamation, circle-xmark and lock
        /// suffixes. PlaneArrival and PlaneDeparture are plain two-part names.
        /// </summary>
        [Description("plane")]
        public const string Plane = "\uF072";
        [Description("plane-arrival")]
        public const string PlaneArrival = "\uF5AF";
        [Description("plane-circle-check")]
        public const string PlaneCircleCheck = "\uE555";
        [Description("plane-circle-exclamation")]
        public const string PlaneCircleExclamation = "\uE556";
        [Description("plane-circle-xmark")]
        public const string PlaneCircleXmark = "\uE557";
        [Description("plane-departure")]
        public const string PlaneDeparture = "\uF5B0";
        [Description("plane-lock")]
        public const string PlaneLock = "\uE558";
        [Description("plane-slash")]
        public const string PlaneSlash = "\uE069";
        [Description("plane-up")]
        public const string PlaneUp = "\uE22D";
        [Description("plant-wilt")]
        public const string PlantWilt = "\uE5AA";
        [Description("plate-wheat")]
        public const string PlateWheat = "\uE55A";
        /// <summary>
        /// Play, together with Pause above and Stop further down, holds private-use escapes with no
        /// shared structure. The circle- variants of these three are separate fields again.
        /// </summary>
        [Description("play")]
        public const string Play = "\uF04B";
        [Description("playstation")]
        public const string Playstation = "\uF3DF";
        [Description("plug")]
        public const string Plug = "\uF1E6";
        /// <summary>
        /// The plug- group carries six circle- suffixes, from circle-bolt to circle-xmark.
        /// "plug-circle-bolt" gives PlugCircleBolt.
        /// </summary>
        [Description("plug-circle-bolt")]
        public const string PlugCircleBolt = "\uE55B";
        [Description("plug-circle-check")]
        public const string PlugCircleCheck = "\uE55C";
        [Description("plug-circle-exclamation")]
        public const string PlugCircleExclamation = "\uE55D";
        [Description("plug-circle-minus")]
        public const string PlugCircleMinus = "\uE55E";
        [Description("plug-circle-plus")]
        public const string PlugCirclePlus = "\uE55F";
        [Description("plug-circle-xmark")]
        public const string PlugCircleXmark = "\uE560";
        /// <summary>
        /// The value is the ASCII plus sign. It shows in any font, unlike Minus, which needs the
        /// icon font.
        /// </summary>
        [Description("plus")]
        public const string Plus = "+";
        /// <summary>
        /// PlusMinus is a private-use escape, not the standard plus-minus character. A text
        /// comparison against that character returns false.
        /// </summary>
        [Description("plus-minus")]
        public const string PlusMinus = "\uE43C";
        [Description("podcast")]
        public const string Podcast = "\uF2CE";
        [Description("poo")]
        public const string Poo = "\uF2FE";
        [Description("poo-storm")]
        public const string PooStorm = "\uF75A";
        [Description("poop")]
        public const string Poop = "\uF619";
        [Description("power-off")]
        public const string PowerOff = "\uF011";
        [Description("prescription")]
        public const string Prescription = "\uF5B1";
        [Description("prescription-bottle")]
        public const string PrescriptionBottle = "\uF485";
        [Description("prescription-bottle-medical")]
        public const string PrescriptionBottleMedical = "\uF486";
        [Description("print")]
        public const string Print = "\uF02F";
        [Description("product-hunt")]
        public const string ProductHunt = "\uF288";
        [Description("pump-medical")]
        public const string PumpMedical = "\uE06A";
        [Description("pump-soap")]
        public const string PumpSoap = "\uE06B";
        [Description("pushed")]
        public const string Pushed = "\uF3E1";
        [Description("puzzle-piece")]
        public const string PuzzlePiece = "\uF12E";
        [Description("python")]
        public const string Python = "\uF3E2";
        /// <summary>
        /// The value is capital "Q", matching the letter pattern.
        /// </summary>
        [Description("q")]
        public const string Q = "Q";
        [Description("qq")]
        public const string Qq = "\uF1D6";
        [Description("qrcode")]
        public const string Qrcode = "\uF029";
        /// <summary>
        /// The value is the ASCII question mark. CircleQuestion, ClipboardQuestion and similar
        /// fields hold private-use glyphs instead.
        /// </summary>
        [Description("question")]
        public const string Question = "?";
        [Description("quinscape")]
        public const string Quinscape = "\uF459";
        [Description("quora")]
        public const string Quora = "\uF2C4";
        [Description("quote-left")]
        public const string QuoteLeft = "\uF10D";
        [Description("quote-right")]
        public const string QuoteRight = "\uF10E";
        /// <summary>
        /// The value is capital "R", matching the letter pattern.
        /// </summary>
        [Description("r")]
        public const string R = "R";
        /// <summary>
        /// The single-letter first part is capitalised, giving RProject. This matches ICursor and
        /// the other single-letter starts.
        /// </summary>
        [Description("r-project")]
        public const string RProject = "\uF4F7";
        [Description("radiation")]
        public const string Radiation = "\uF7B9";
        [Description("radio")]
        public const string Radio = "\uF8D7";
        [Description("rainbow")]
        public const string Rainbow = "\uF75B";
        [Description("ranking-star")]
        public const string RankingStar = "\uE561";
        [Description("raspberry-pi")]
        public const string RaspberryPi = "\uF7BB";
        [Description("ravelry")]
        public const string Ravelry = "\uF2D9";
        [Description("react")]
        public const string React = "\uF41B";
        [Description("reacteurope")]
        public const string Reacteurope = "\uF75D";
        [Description("readme")]
        public const string Readme = "\uF4D5";
        [Description("rebel")]
        public const string Rebel = "\uF1D0";
        [Description("receipt")]
        public const string Receipt = "\uF543";
        [Description("record-vinyl")]
        public const string RecordVinyl = "\uF8D9";
        [Description("rectangle-ad")]
        public const string RectangleAd = "\uF641";
        [Description("rectangle-list")]
        public const string RectangleList = "\uF022";
        [Description("rectangle-xmark")]
        public const string RectangleXmark = "\uF410";
        [Description("recycle")]
        public const string Recycle = "\uF1B8";
        [Description("red-river")]
        public const string RedRiver = "\uF3E3";
        [Description("reddit")]
        public const string Reddit = "\uF1A1";
        [Description("reddit-alien")]
        public const string RedditAlien = "\uF281";
        [Description("redhat")]
        public const string Redhat = "\uF7BC";
        [Description("registered")]
        public const string Registered = "\uF25D";
        [Description("renren")]
        public const string Renren = "\uF18B";
        /// <summary>
        /// Repeat is one word. The looping arrow entries ArrowsRotate and Rotate are separate
        /// fields.
        /// </summary>
        [Description("repeat")]
        public const string Repeat = "\uF363";
        /// <summary>
        /// Reply and ReplyAll differ by one part. ReplyAll is not a plural of Reply.
        /// </summary>
        [Description("reply")]
        public const string Reply = "\uF3E5";
        [Description("reply-all")]
        public const string ReplyAll = "\uF122";
        [Description("replyd")]
        public const string Replyd = "\uF3E6";
        [Description("republican")]
        public const string Republican = "\uF75E";
        [Description("researchgate")]
        public const string Researchgate = "\uF4F8";
        [Description("resolving")]
        public const string Resolving = "\uF3E7";
        [Description("restroom")]
        public const string Restroom = "\uF7BD";
        [Description("retweet")]
        public const string Retweet = "\uF079";
        [Description("rev")]
        public const string Rev = "\uF5B2";
        [Description("ribbon")]
        public const string Ribbon = "\uF4D6";
        [Description("right-from-bracket")]
        public const string RightFromBracket = "\uF2F5";
        [Description("right-left")]
        public const string RightLeft = "\uF362";
        [Description("right-long")]
        public const string RightLong = "\uF30B";
        [Description("right-to-bracket")]
        public const string RightToBracket = "\uF2F6";
        [Description("ring")]
        public const string Ring = "\uF70B";
        [Description("road")]
        public const string Road = "\uF018";
        /// <summary>
        /// The road- group repeats barrier, bridge, circle-check, circle-exclamation, circle-xmark,
        /// lock and spikes.
        /// </summary>
        [Description("road-barrier")]
        public const string RoadBarrier = "\uE562";
        [Description("road-bridge")]
        public const string RoadBridge = "\uE563";
        [Description("road-circle-check")]
        public const string RoadCircleCheck = "\uE564";
        [Description("road-circle-exclamation")]
        public const string RoadCircleExclamation = "\uE565";
        [Description("road-circle-xmark")]
        public const string RoadCircleXmark = "\uE566";
        [Description("road-lock")]
        public const string RoadLock = "\uE567";
        [Description("road-spikes")]
        public const string RoadSpikes = "\uE568";
        [Description("robot")]
        public const string Robot = "\uF544";
        [Description("rocket")]
        public const string Rocket = "\uF135";
        [Description("rocketchat")]
        public const string Rocketchat = "\uF3E8";
        [Description("rockrms")]
        public const string Rockrms = "\uF3E9";
        /// <summary>
        /// Rotate, RotateLeft and RotateRight are separate from ArrowRotateLeft and
        /// ArrowRotateRight. Each of the five has its own escape.
        /// </summary>
        [Description("rotate")]
        public const string Rotate = "\uF2F1";
        [Description("rotate-left")]
        public const string RotateLeft = "\uF2EA";
        [Description("rotate-right")]
        public const string RotateRight = "\uF2F9";
        [Description("route")]
        public const string Route = "\uF4D7";
        [Description("rss")]
        public const string Rss = "\uF09E";
        [Description("ruble-sign")]
        public const string RubleSign = "\uF158";
        [Description("rug")]
        public const string Rug = "\uE569";
        [Description("ruler")]
        public const string Ruler = "\uF545";
        [Description("ruler-combined")]
        public const string RulerCombined = "\uF546";
        [Description("ruler-horizontal")]
        public const string RulerHorizontal = "\uF547";
        [Description("ruler-vertical")]
        public const string RulerVertical = "\uF548";
        [Description("rupee-sign")]
        public const string RupeeSign = "\uF156";
        [Description("rupiah-sign")]
        public const string RupiahSign = "\uE23D";
        [Description("rust")]
        public const string Rust = "\uE07A";
        /// <summary>
        /// The value is capital "S", matching the letter pattern.
        /// </summary>
        [Description("s")]
        public const string S = "S";
        [Description("sack-dollar")]
        public const string SackDollar = "\uF81D";
        [Description("sack-xmark")]
        public const string SackXmark = "\uE56A";
        [Description("safari")]
        public const string Safari = "\uF267";
        [Description("sailboat")]
        public const string Sailboat = "\uE445";
        [Description("salesforce")]
        public const string Salesforce = "\uF83B";
        [Description("sass")]
        public const string Sass = "\uF41E";
        [Description("satellite")]
        public const string Satellite = "\uF7BF";
        [Description("satellite-dish")]
        public const string SatelliteDish = "\uF7C0";
        /// <summary>
        /// "scale-unbalanced-flip" gives ScaleUnbalancedFlip. Flip as a last part also gives
        /// PhoneFlip and SquarePhoneFlip.
        /// </summary>
        [Description("scale-balanced")]
        public const string ScaleBalanced = "\uF24E";
        [Description("scale-unbalanced")]
        public const string ScaleUnbalanced = "\uF515";
        [Description("scale-unbalanced-flip")]
        public const string ScaleUnbalancedFlip = "\uF516";
        [Description("schlix")]
        public const string Schlix = "\uF3EA";
        /// <summary>
        /// The school- group repeats circle-check, circle-exclamation, circle-xmark, flag and lock.
        /// </summary>
        [Description("school")]
        public const string School = "\uF549";
        [Description("school-circle-check")]
        public const string SchoolCircleCheck = "\uE56B";
        [Description("school-circle-exclamation")]
        public const string SchoolCircleExclamation = "\uE56C";
        [Description("school-circle-xmark")]
        public const string SchoolCircleXmark = "\uE56D";
        [Description("school-flag")]
        public const string SchoolFlag = "\uE56E";
        [Description("school-lock")]
        public const string SchoolLock = "\uE56F";
        /// <summary>
        /// Scissors is a single-word entry with a private-use value.
        /// </summary>
        [Description("scissors")]
        public const string Scissors = "\uF0C4";
        [Description("screenpal")]
        public const string Screenpal = "\uE570";
        [Description("screwdriver")]
        public const string Screwdriver = "\uF54A";
        [Description("screwdriver-wrench")]
        public const string ScrewdriverWrench = "\uF7D9";
        [Description("scribd")]
        public const string Scribd = "\uF28A";
        [Description("scroll")]
        public const string Scroll = "\uF70E";
        [Description("scroll-torah")]
        public const string ScrollTorah = "\uF6A0";
        [Description("sd-card")]
        public const string SdCard = "\uF7C2";
        [Description("searchengin")]
        public const string Searchengin = "\uF3EB";
        [Description("section")]
        public const string Section = "\uE447";
        [Description("seedling")]
        public const string Seedling = "\uF4D8";
        [Description("sellcast")]
        public const string Sellcast = "\uF2DA";
        [Description("sellsy")]
        public const string Sellsy = "\uF213";
        [Description("server")]
        public const string Server = "\uF233";
        [Description("servicestack")]
        public const string Servicestack = "\uF3EC";
        [Description("shapes")]
        public const string Shapes = "\uF61F";
        /// <summary>
        /// Share, ShareFromSquare and ShareNodes share the base. SquareShareNodes, further down,
        /// puts square first and is a separate field.
        /// </summary>
        [Description("share")]
        public const string Share = "\uF064";
        [Description("share-from-square")]
        public const string ShareFromSquare = "\uF14D";
        [Description("share-nodes")]
        public const string ShareNodes = "\uF1E0";
        [Description("sheet-plastic")]
        public const string SheetPlastic = "\uE571";
        [Description("shekel-sign")]
        public const string ShekelSign = "\uF20B";
        /// <summary>
        /// Shield and its variants share the base. ShieldHalved keeps the adjective as its own
        /// capitalised part.
        /// </summary>
        [Description("shield")]
        public const string Shield = "\uF132";
        [Description("shield-cat")]
        public const string ShieldCat = "\uE572";
        [Description("shield-dog")]
        public const string ShieldDog = "\uE573";
        [Description("shield-halved")]
        public const string ShieldHalved = "\uF3ED";
        [Description("shield-heart")]
        public const string ShieldHeart = "\uE574";
        [Description("shield-virus")]
        public const string ShieldVirus = "\uE06C";
        [Description("ship")]
        public const string Ship = "\uF21A";
        [Description("shirt")]
        public const string Shirt = "\uF553";
        [Description("shirtsinbulk")]
        public const string Shirtsinbulk = "\uF214";
        [Description("shoe-prints")]
        public const string ShoePrints = "\uF54B";
        [Description("shoelace")]
        public const string Shoelace = "\uE60C";
        [Description("shop")]
        public const string Shop = "\uF54F";
        [Description("shop-lock")]
        public const string ShopLock = "\uE4A5";
        [Description("shop-slash")]
        public const string ShopSlash = "\uE070";
        [Description("shopify")]
        public const string Shopify = "\uE057";
        [Description("shopware")]
        public const string Shopware = "\uF5B5";
        [Description("shower")]
        public const string Shower = "\uF2CC";
        [Description("shrimp")]
        public const string Shrimp = "\uE448";
        [Description("shuffle")]
        public const string Shuffle = "\uF074";
        [Description("shuttle-space")]
        public const string ShuttleSpace = "\uF197";
        [Description("sign-hanging")]
        public const string SignHanging = "\uF4D9";
        [Description("signal")]
        public const string Signal = "\uF012";
        [Description("signal-messenger")]
        public const string SignalMessenger = "\uE663";
        [Description("signature")]
        public const string Signature = "\uF5B7";
        [Description("signs-post")]
        public const string SignsPost = "\uF277";
        [Description("sim-card")]
        public const string SimCard = "\uF7C4";
        [Description("simplybuilt")]
        public const string Simplybuilt = "\uF215";
        [Description("sink")]
        public const string Sink = "\uE06D";
        [Description("sistrix")]
        public const string Sistrix = "\uF3EE";
        [Description("sitemap")]
        public const string Sitemap = "\uF0E8";
        [Description("sith")]
        public const string Sith = "\uF512";
        [Description("sitrox")]
        public const string Sitrox = "\uE44A";
        [Description("sketch")]
        public const string Sketch = "\uF7C6";
        [Description("skull")]
        public const string Skull = "\uF54C";
        [Description("skull-crossbones")]
        public const string SkullCrossbones = "\uF714";
        [Description("skyatlas")]
        public const string Skyatlas = "\uF216";
        [Description("skype")]
        public const string Skype = "\uF17E";
        [Description("slack")]
        public const string Slack = "\uF198";
        [Description("slash")]
        public const string Slash = "\uF715";
        [Description("sleigh")]
        public const string Sleigh = "\uF7CC";
        [Description("sliders")]
        public const string Sliders = "\uF1DE";
        [Description("slideshare")]
        public const string Slideshare = "\uF1E7";
        [Description("smog")]
        public const string Smog = "\uF75F";
        [Description("smoking")]
        public const string Smoking = "\uF48D";
        [Description("snapchat")]
        public const string Snapchat = "\uF2AB";
        [Description("snowflake")]
        public const string Snowflake = "\uF2DC";
        [Description("snowman")]
        public const string Snowman = "\uF7D0";
        [Description("snowplow")]
        public const string Snowplow = "\uF7D2";
        [Description("soap")]
        public const string Soap = "\uE06E";
        [Description("socks")]
        public const string Socks = "\uF696";
        [Description("solar-panel")]
        public const string SolarPanel = "\uF5BA";
        /// <summary>
        /// Sort, SortDown and SortUp are three separate escapes. No field here combines them.
        /// </summary>
        [Description("sort")]
        public const string Sort = "\uF0DC";
        [Description("sort-down")]
        public const string SortDown = "\uF0DD";
        [Description("sort-up")]
        public const string SortUp = "\uF0DE";
        [Description("soundcloud")]
        public const string Soundcloud = "\uF1BE";
        [Description("sourcetree")]
        public const string Sourcetree = "\uF7D3";
        [Description("spa")]
        public const string Spa = "\uF5BB";
        [Description("space-awesome")]
        public const string SpaceAwesome = "\uE5AC";
        [Description("spaghetti-monster-flying")]
        public const string SpaghettiMonsterFlying = "\uF67B";
        [Description("speakap")]
        public const string Speakap = "\uF3F3";
        [Description("speaker-deck")]
        public const string SpeakerDeck = "\uF83C";
        [Description("spell-check")]
        public const string SpellCheck = "\uF891";
        [Description("spider")]
        public const string Spider = "\uF717";
        [Description("spinner")]
        public const string Spinner = "\uF110";
        [Description("splotch")]
        public const string Splotch = "\uF5BC";
        [Description("spoon")]
        public const string Spoon = "\uF2E5";
        [Description("spotify")]
        public const string Spotify = "\uF1BC";
        [Description("spray-can")]
        public const string SprayCan = "\uF5BD";
        [Description("spray-can-sparkles")]
        public const string SprayCanSparkles = "\uF5D0";
        /// <summary>
        /// The square- group is the largest prefix family. "square-font-awesome-stroke" gives
        /// SquareFontAwesomeStroke, four capitals, while "square-h" gives SquareH.
        /// </summary>
        [Description("square")]
        public const string Square = "\uF0C8";
        [Description("square-arrow-up-right")]
        public const string SquareArrowUpRight = "\uF14C";
        [Description("square-behance")]
        public const string SquareBehance = "\uF1B5";
        [Description("square-caret-down")]
        public const string SquareCaretDown = "\uF150";
        [Description("square-caret-left")]
        public const string SquareCaretLeft = "\uF191";
        [Description("square-caret-right")]
        public const string SquareCaretRight = "\uF152";
        [Description("square-caret-up")]
        public const string SquareCaretUp = "\uF151";
        [Description("square-check")]
        public const string SquareCheck = "\uF14A";
        [Description("square-dribbble")]
        public const string SquareDribbble = "\uF397";
        [Description("square-envelope")]
        public const string SquareEnvelope = "\uF199";
        [Description("square-facebook")]
        public const string SquareFacebook = "\uF082";
        [Description("square-font-awesome")]
        public const string SquareFontAwesome = "\uE5AD";
        [Description("square-font-awesome-stroke")]
        public const string SquareFontAwesomeStroke = "\uF35C";
        [Description("square-full")]
        public const string SquareFull = "\uF45C";
        [Description("square-git")]
        public const string SquareGit = "\uF1D2";
        [Description("square-github")]
        public const string SquareGithub = "\uF092";
        [Description("square-gitlab")]
        public const string SquareGitlab = "\uE5AE";
        [Description("square-google-plus")]
        public const string SquareGooglePlus = "\uF0D4";
        [Description("square-h")]
        public const string SquareH = "\uF0FD";
        [Description("square-hacker-news")]
        public const string SquareHackerNews = "\uF3AF";
        [Description("square-instagram")]
        public const string SquareInstagram = "\uE055";
        [Description("square-js")]
        public const string SquareJs = "\uF3B9";
        [Description("square-lastfm")]
        public const string SquareLastfm = "\uF203";
        [Description("square-letterboxd")]
        public const string SquareLetterboxd = "\uE62E";
        [Description("square-minus")]
        public const string SquareMinus = "\uF146";
        /// <summary>
        /// A three-letter part keeps one capital, so "square-nfi" gives SquareNfi. This matches Adn
        /// and Usa.
        /// </summary>
        [Description("square-nfi")]
        public const string SquareNfi = "\uE576";
        [Description("square-odnoklassniki")]
        public const string SquareOdnoklassniki = "\uF264";
        [Description("square-parking")]
        public const string SquareParking = "\uF540";
        [Description("square-pen")]
        public const string SquarePen = "\uF14B";
        [Description("square-person-confined")]
        public const string SquarePersonConfined = "\uE577";
        [Description("square-phone")]
        public const string SquarePhone = "\uF098";
        [Description("square-phone-flip")]
        public const string SquarePhoneFlip = "\uF87B";
        [Description("square-pied-piper")]
        public const string SquarePiedPiper = "\uE01E";
        [Description("square-pinterest")]
        public const string SquarePinterest = "\uF0D3";
        [Description("square-plus")]
        public const string SquarePlus = "\uF0FE";
        [Description("square-poll-horizontal")]
        public const string SquarePollHorizontal = "\uF682";
        [Description("square-poll-vertical")]
        public const string SquarePollVertical = "\uF681";
        [Description("square-reddit")]
        public const string SquareReddit = "\uF1A2";
        /// <summary>
        /// "square-root-variable" gives SquareRootVariable. Here square is part of a phrase rather
        /// than a shape prefix, but the naming pattern is the same.
        /// </summary>
        [Description("square-root-variable")]
        public const string SquareRootVariable = "\uF698";
        [Description("square-rss")]
        public const string SquareRss = "\uF143";
        [Description("square-share-nodes")]
        public const string SquareShareNodes = "\uF1E1";
        [Description("square-snapchat")]
        public const string SquareSnapchat = "\uF2AD";
        [Description("square-steam")]
        public const string SquareSteam = "\uF1B7";
        [Description("square-threads")]
        public const string SquareThreads = "\uE619";
        [Description("square-tumblr")]
        public const string SquareTumblr = "\uF174";
        [Description("square-twitter")]
        public const string SquareTwitter = "\uF081";
        [Description("square-up-right")]
        public const string SquareUpRight = "\uF360";
        [Description("square-upwork")]
        public const string SquareUpwork = "\uE67C";
        [Description("square-viadeo")]
        public const string SquareViadeo = "\uF2AA";
        [Description("square-vimeo")]
        public const string SquareVimeo = "\uF194";
        [Description("square-virus")]
        public const string SquareVirus = "\uE578";
        [Description("square-web-awesome")]
        public const string SquareWebAwesome = "\uE683";
        [Description("square-web-awesome-stroke")]
        public const string SquareWebAwesomeStroke = "\uE684";
        [Description("square-whatsapp")]
        public const string SquareWhatsapp = "\uF40C";
        /// <summary>
        /// A single-letter middle part is capitalised, so "square-x-twitter" gives SquareXTwitter.
        /// Without the attribute, this name cannot be told apart from a description
        /// "square-xtwitter".
        /// </summary>
        [Description("square-x-twitter")]
        public const string SquareXTwitter = "\uE61A";
        [Description("square-xing")]
        public const string SquareXing = "\uF169";
        /// <summary>
        /// SquareXmark and Xmark, further down, are separate fields. Xmark is one word in its
        /// description, so it has one capital.
        /// </summary>
        [Description("square-xmark")]
        public const string SquareXmark = "\uF2D3";
        [Description("square-youtube")]
        public const string SquareYoutube = "\uF431";
        [Description("squarespace")]
        public const string Squarespace = "\uF5BE";
        [Description("stack-exchange")]
        public const string StackExchange = "\uF18D";
        [Description("stack-overflow")]
        public const string StackOverflow = "\uF16C";
        [Description("stackpath")]
        public const string Stackpath = "\uF842";
        [Description("staff-snake")]
        public const string StaffSnake = "\uE579";
        [Description("stairs")]
        public const string Stairs = "\uE289";
        [Description("stamp")]
        public const string Stamp = "\uF5BF";
        [Description("stapler")]
        public const string Stapler = "\uE5AF";
        /// <summary>
        /// Star, StarHalf and StarHalfStroke each add one part. StarAndCrescent, StarOfDavid and
        /// StarOfLife keep the joining words "and" and "of" as capitalised parts.
        /// </summary>
        [Description("star")]
        public const string Star = "\uF005";
        [Description("star-and-crescent")]
        public const string StarAndCrescent = "\uF699";
        [Description("star-half")]
        public const string StarHalf = "\uF089";
        [Description("star-half-stroke")]
        public const string StarHalfStroke = "\uF5C0";
        [Description("star-of-david")]
        public const string StarOfDavid = "\uF69A";
        [Description("star-of-life")]
        public const string StarOfLife = "\uF621";
        [Description("staylinked")]
        public const string Staylinked = "\uF3F5";
        [Description("steam")]
        public const string Steam = "\uF1B6";
        [Description("steam-symbol")]
        public const string SteamSymbol = "\uF3F6";
        [Description("sterling-sign")]
        public const string SterlingSign = "\uF154";
        [Description("stethoscope")]
        public const string Stethoscope = "\uF0F1";
        [Description("sticker-mule")]
        public const string StickerMule = "\uF3F7";
        [Description("stop")]
        public const string Stop = "\uF04D";
        /// <summary>
        /// Inside this class body, the simple name Stopwatch binds to this constant, not to
        /// System.Diagnostics.Stopwatch. Timing code added here must qualify that type.
        /// </summary>
        [Description("stopwatch")]
        public const string Stopwatch = "\uF2F2";
        /// <summary>
        /// The trailing digits keep no hyphen, so "stopwatch-20" becomes Stopwatch20. This matches
        /// DiceD20.
        /// </summary>
        [Description("stopwatch-20")]
        public const string Stopwatch20 = "\uE06F";
        [Description("store")]
        public const string Store = "\uF54E";
        [Description("store-slash")]
        public const string StoreSlash = "\uE071";
        [Description("strava")]
        public const string Strava = "\uF428";
        [Description("street-view")]
        public const string StreetView = "\uF21D";
        [Description("strikethrough")]
        public const string Strikethrough = "\uF0CC";
        [Description("stripe")]
        public const string Stripe = "\uF429";
        [Description("stripe-s")]
        public const string StripeS = "\uF42A";
        [Description("stroopwafel")]
        public const string Stroopwafel = "\uF551";
        [Description("stubber")]
        public const string Stubber = "\uE5C7";
        [Description("studiovinari")]
        public const string Studiovinari = "\uF3F8";
        [Description("stumbleupon")]
        public const string Stumbleupon = "\uF1A4";
        [Description("stumbleupon-circle")]
        public const string StumbleuponCircle = "\uF1A3";
        [Description("subscript")]
        public const string Subscript = "\uF12C";
        [Description("suitcase")]
        public const string Suitcase = "\uF0F2";
        [Description("suitcase-medical")]
        public const string SuitcaseMedical = "\uF0FA";
        [Description("suitcase-rolling")]
        public const string SuitcaseRolling = "\uF5C1";
        [Description("sun")]
        public const string Sun = "\uF185";
        [Description("sun-plant-wilt")]
        public const string SunPlantWilt = "\uE57A";
        [Description("superpowers")]
        public const string Superpowers = "\uF2DD";
        [Description("superscript")]
        public const string Superscript = "\uF12B";
        [Description("supple")]
        public const string Supple = "\uF3F9";
        [Description("suse")]
        public const string Suse = "\uF7D6";
        [Description("swatchbook")]
        public const string Swatchbook = "\uF5C3";
        [Description("swift")]
        public const string Swift = "\uF8E1";
        [Description("symfony")]
        public const string Symfony = "\uF83D";
        [Description("synagogue")]
        public const string Synagogue = "\uF69B";
        [Description("syringe")]
        public const string Syringe = "\uF48E";
        /// <summary>
        /// The value is capital "T", matching the letter pattern.
        /// </summary>
        [Description("t")]
        public const string T = "T";
        /// <summary>
        /// Table and its variants share the base. TableCellsColumnLock and TableCellsRowLock differ
        /// only in their third part.
        /// </summary>
        [Description("table")]
        public const string Table = "\uF0CE";
        [Description("table-cells")]
        public const string TableCells = "\uF00A";
        [Description("table-cells-column-lock")]
        public const string TableCellsColumnLock = "\uE678";
        [Description("table-cells-large")]
        public const string TableCellsLarge = "\uF009";
        [Description("table-cells-row-lock")]
        public const string TableCellsRowLock = "\uE67A";
        [Description("table-columns")]
        public const string TableColumns = "\uF0DB";
        [Description("table-list")]
        public const string TableList = "\uF00B";
        [Description("table-tennis-paddle-ball")]
        public const string TableTennisPaddleBall = "\uF45D";
        [Description("tablet")]
        public const string Tablet = "\uF3FB";
        [Description("tablet-button")]
        public const string TabletButton = "\uF10A";
        [Description("tablet-screen-button")]
        public const string TabletScreenButton = "\uF3FA";
        [Description("tablets")]
        public const string Tablets = "\uF490";
        [Description("tachograph-digital")]
        public const string TachographDigital = "\uF566";
        [Description("tag")]
        public const string Tag = "\uF02B";
        [Description("tags")]
        public const string Tags = "\uF02C";
        [Description("tape")]
        public const string Tape = "\uF4DB";
        [Description("tarp")]
        public const string Tarp = "\uE57B";
        [Description("tarp-droplet")]
        public const string TarpDroplet = "\uE57C";
        [Description("taxi")]
        public const string Taxi = "\uF1BA";
        [Description("teamspeak")]
        public const string Teamspeak = "\uF4F9";
        [Description("teeth")]
        public const string Teeth = "\uF62E";
        [Description("teeth-open")]
        public const string TeethOpen = "\uF62F";
        [Description("telegram")]
        public const string Telegram = "\uF2C6";
        /// <summary>
        /// The temperature- group has nine fields, including five fill levels: empty, quarter,
        /// half, three-quarters and full. These mirror the battery levels in naming only; the
        /// values are unrelated.
        /// </summary>
        [Description("temperature-arrow-down")]
        public const string TemperatureArrowDown = "\uE03F";
        [Description("temperature-arrow-up")]
        public const string TemperatureArrowUp = "\uE040";
        [Description("temperature-empty")]
        public const string TemperatureEmpty = "\uF2CB";
        [Description("temperature-full")]
        public const string TemperatureFull = "\uF2C7";
        [Description("temperature-half")]
        public const string TemperatureHalf = "\uF2C9";
        [Description("temperature-high")]
        public const string TemperatureHigh = "\uF769";
        [Description("temperature-low")]
        public const string TemperatureLow = "\uF76B";
        [Description("temperature-quarter")]
        public const string TemperatureQuarter = "\uF2CA";
        /// <summary>
        /// "temperature-three-quarters" gives TemperatureThreeQuarters. It has the same suffix as
        /// BatteryThreeQuarters but a different escape.
        /// </summary>
        [Description("temperature-three-quarters")]
        public const string TemperatureThreeQuarters = "\uF2C8";
        [Description("tencent-weibo")]
        public const string TencentWeibo = "\uF1D5";
        [Description("tenge-sign")]
        public const string TengeSign = "\uF7D7";
        /// <summary>
        /// Tent, its arrow variants and the plural Tents are separate fields. TentArrowDownToLine
        /// has five parts.
        /// </summary>
        [Description("tent")]
        public const string Tent = "\uE57D";
        [Description("tent-arrow-down-to-line")]
        public const string TentArrowDownToLine = "\uE57E";
        [Description("tent-arrow-left-right")]
        public const string TentArrowLeftRight = "\uE57F";
        [Description("tent-arrow-turn-left")]
        public const string TentArrowTurnLeft = "\uE580";
        [Description("tent-arrows-down")]
        public const string TentArrowsDown = "\uE581";
        [Description("tents")]
        public const string Tents = "\uE582";
        [Description("terminal")]
        public const string Terminal = "\uF120";
        [Description("text-height")]
        public const string TextHeight = "\uF034";
        [Description("text-slash")]
        public const string TextSlash = "\uF87D";
        [Description("text-width")]
        public const string TextWidth = "\uF035";
        [Description("the-red-yeti")]
        public const string TheRedYeti = "\uF69D";
        [Description("themeco")]
        public const string Themeco = "\uF5C6";
        [Description("themeisle")]
        public const string Themeisle = "\uF2B2";
        [Description("thermometer")]
        public const string Thermometer = "\uF491";
        [Description("think-peaks")]
        public const string ThinkPeaks = "\uF731";
        [Description("threads")]
        public const string Threads = "\uE618";
        /// <summary>
        /// ThumbsDown and ThumbsUp are a pair by name only; their values are not related by any
        /// rule given here.
        /// </summary>
        [Description("thumbs-down")]
        public const string ThumbsDown = "\uF165";
        [Description("thumbs-up")]
        public const string ThumbsUp = "\uF164";
        [Description("thumbtack")]
        public const string Thumbtack = "\uF08D";
        [Description("ticket")]
        public const string Ticket = "\uF145";
        [Description("ticket-simple")]
        public const string TicketSimple = "\uF3FF";
        [Description("tiktok")]
        public const string Tiktok = "\uE07B";
        [Description("timeline")]
        public const string Timeline = "\uE29C";
        /// <summary>
        /// ToggleOff and ToggleOn are separate escapes. Choosing between them from a bool needs an
        /// explicit condition, for example isOn ? ToggleOn : ToggleOff.
        /// </summary>
        [Description("toggle-off")]
        public const string ToggleOff = "\uF204";
        [Description("toggle-on")]
        public const string ToggleOn = "\uF205";
        [Description("toilet")]
        public const string Toilet = "\uF7D8";
        [Description("toilet-paper")]
        public const string ToiletPaper = "\uF71E";
        [Description("toilet-paper-slash")]
        public const string ToiletPaperSlash = "\uE072";
        [Description("toilet-portable")]
        public const string ToiletPortable = "\uE583";
        [Description("toilets-portable")]
        public const string ToiletsPortable = "\uE584";
        [Description("toolbox")]
        public const string Toolbox = "\uF552";
        [Description("tooth")]
        public const string Tooth = "\uF5C9";
        [Description("torii-gate")]
        public const string ToriiGate = "\uF6A1";
        [Description("tornado")]
        public const string Tornado = "\uF76F";
        [Description("tower-broadcast")]
        public const string TowerBroadcast = "\uF519";
        [Description("tower-cell")]
        public const string TowerCell = "\uE585";
        [Description("tower-observation")]
        public const string TowerObservation = "\uE586";
        [Description("tractor")]
        public const string Tractor = "\uF722";
        [Description("trade-federation")]
        public const string TradeFederation = "\uF513";
        [Description("trademark")]
        public const string Trademark = "\uF25C";
        [Description("traffic-light")]
        public const string TrafficLight = "\uF637";
        [Description("trailer")]
        public const string Trailer = "\uE041";
        [Description("train")]
        public const string Train = "\uF238";
        [Description("train-subway")]
        public const string TrainSubway = "\uF239";
        [Description("train-tram")]
        public const string TrainTram = "\uE5B4";
        [Description("transgender")]
        public const string Transgender = "\uF225";
        /// <summary>
        /// Trash, TrashArrowUp, TrashCan and TrashCanArrowUp form two pairs. The can- variant
        /// inserts one part before the shared suffix.
        /// </summary>
        [Description("trash")]
        public const string Trash = "\uF1F8";
        [Description("trash-arrow-up")]
        public const string TrashArrowUp = "\uF829";
        [Description("trash-can")]
        public const string TrashCan = "\uF2ED";
        [Description("trash-can-arrow-up")]
        public const string TrashCanArrowUp = "\uF82A";
        [Description("tree")]
        public const string Tree = "\uF1BB";
        [Description("tree-city")]
        public const string TreeCity = "\uE587";
        [Description("trello")]
        public const string Trello = "\uF181";
        /// <summary>
        /// TriangleExclamation, CircleExclamation and the plain ASCII Exclamation are three
        /// different values. Code that compares icon strings has to treat each separately.
        /// </summary>
        [Description("triangle-exclamation")]
        public const string TriangleExclamation = "\uF071";
        [Description("trophy")]
        public const string Trophy = "\uF091";
        [Description("trowel")]
        public const string Trowel = "\uE589";
        [Description("trowel-bricks")]
        public const string TrowelBricks = "\uE58A";
        /// <summary>
        /// The truck- group shows one base with many single and double suffixes. TruckFieldUn
        /// extends TruckField with a two-letter part that gets one capital.
        /// </summary>
        [Description("truck")]
        public const string Truck = "\uF0D1";
        [Description("truck-arrow-right")]
        public const string TruckArrowRight = "\uE58B";
        [Description("truck-droplet")]
        public const string TruckDroplet = "\uE58C";
        [Description("truck-fast")]
        public const string TruckFast = "\uF48B";
        [Description("truck-field")]
        public const string TruckField = "\uE58D";
        [Description("truck-field-un")]
        public const string TruckFieldUn = "\uE58E";
        [Description("truck-front")]
        public const string TruckFront = "\uE2B7";
        [Description("truck-medical")]
        public const string TruckMedical = "\uF0F9";
        [Description("truck-monster")]
        public const string TruckMonster = "\uF63B";
        [Description("truck-moving")]
        public const string TruckMoving = "\uF4DF";
        [Description("truck-pickup")]
        public const string TruckPickup = "\uF63C";
        [Description("truck-plane")]
        public const string TruckPlane = "\uE58F";
        [Description("truck-ramp-box")]
        public const string TruckRampBox = "\uF4DE";
        [Description("tty")]
        public const string Tty = "\uF1E4";
        [Description("tumblr")]
        public const string Tumblr = "\uF173";
        [Description("turkish-lira-sign")]
        public const string TurkishLiraSign = "\uE2BB";
        [Description("turn-down")]
        public const string TurnDown = "\uF3BE";
        [Description("turn-up")]
        public const string TurnUp = "\uF3BF";
        [Description("tv")]
        public const string Tv = "\uF26C";
        [Description("twitch")]
        public const string Twitch = "\uF1E8";
        [Description("twitter")]
        public const string Twitter = "\uF099";
        [Description("typo3")]
        public const string Typo3 = "\uF42B";
        /// <summary>
        /// The value is capital "U", matching the letter pattern.
        /// </summary>
        [Description("u")]
        public const string U = "U";
        [Description("uber")]
        public const string Uber = "\uF402";
        [Description("ubuntu")]
        public const string Ubuntu = "\uF7DF";
        [Description("uikit")]
        public const string Uikit = "\uF403";
        [Description("umbraco")]
        public const string Umbraco = "\uF8E8";
        [Description("umbrella")]
        public const string Umbrella = "\uF0E9";
        [Description("umbrella-beach")]
        public const string UmbrellaBeach = "\uF5CA";
        [Description("uncharted")]
        public const string Uncharted = "\uE084";
        [Description("underline")]
        public const string Underline = "\uF0CD";
        [Description("uniregistry")]
        public const string Uniregistry = "\uF404";
        [Description("unity")]
        public const string Unity = "\uE049";
        [Description("universal-access")]
        public const string UniversalAccess = "\uF29A";
        /// <summary>
        /// Unlock and UnlockKeyhole are separate from Lock and LockOpen. The four values have no
        /// link in code.
        /// </summary>
        [Description("unlock")]
        public const string Unlock = "\uF09C";
        [Description("unlock-keyhole")]
        public const string UnlockKeyhole = "\uF13E";
        [Description("unsplash")]
        public const string Unsplash = "\uE07C";
        [Description("untappd")]
        public const string Untappd = "\uF405";
        /// <summary>
        /// UpDown, UpDownLeftRight, UpLong and the other up- names lack an Arrow prefix. They are
        /// separate from ArrowsUpDown and ArrowUpLong.
        /// </summary>
        [Description("up-down")]
        public const string UpDown = "\uF338";
        [Description("up-down-left-right")]
        public const string UpDownLeftRight = "\uF0B2";
        [Description("up-long")]
        public const string UpLong = "\uF30C";
        [Description("up-right-and-down-left-from-center")]
        public const string UpRightAndDownLeftFromCenter = "\uF424";
        [Description("up-right-from-square")]
        public const string UpRightFromSquare = "\uF35D";
        [Description("upload")]
        public const string Upload = "\uF093";
        [Description("ups")]
        public const string Ups = "\uF7E0";
        [Description("upwork")]
        public const string Upwork = "\uE641";
        [Description("usb")]
        public const string Usb = "\uF287";
        /// <summary>
        /// The user- group has many single-part suffixes after User. UserLargeSlash extends
        /// UserLarge with one more part.
        /// </summary>
        [Description("user")]
        public const string User = "\uF007";
        [Description("user-astronaut")]
        public const string UserAstronaut = "\uF4FB";
        [Description("user-check")]
        public const string UserCheck = "\uF4FC";
        [Description("user-clock")]
        public const string UserClock = "\uF4FD";
        [Description("user-doctor")]
        public const string UserDoctor = "\uF0F0";
        [Description("user-gear")]
        public const string UserGear = "\uF4FE";
        [Description("user-graduate")]
        public const string UserGraduate = "\uF501";
        [Description("user-group")]
        public const string UserGroup = "\uF500";
        [Description("user-injured")]
        public const string UserInjured = "\uF728";
        [Description("user-large")]
        public const string UserLarge = "\uF406";
        [Description("user-large-slash")]
        public const string UserLargeSlash = "\uF4FA";
        [Description("user-lock")]
        public const string UserLock = "\uF502";
        [Description("user-minus")]
        public const string UserMinus = "\uF503";
        [Description("user-ninja")]
        public const string UserNinja = "\uF504";
        [Description("user-nurse")]
        public const string UserNurse = "\uF82F";
        [Description("user-pen")]
        public const string UserPen = "\uF4FF";
        [Description("user-plus")]
        public const string UserPlus = "\uF234";
        [Description("user-secret")]
        public const string UserSecret = "\uF21B";
        [Description("user-shield")]
        public const string UserShield = "\uF505";
        [Description("user-slash")]
        public const string UserSlash = "\uF506";
        [Description("user-tag")]
        public const string UserTag = "\uF507";
        [Description("user-tie")]
        public const string UserTie = "\uF508";
        [Description("user-xmark")]
        public const string UserXmark = "\uF235";
        /// <summary>
        /// Users and its variants use the plural base and are separate from the user- group.
        /// UsersBetweenLines has three parts after the base.
        /// </summary>
        [Description("users")]
        public const string Users = "\uF0C0";
        [Description("users-between-lines")]
        public const string UsersBetweenLines = "\uE591";
        [Description("users-gear")]
        public const string UsersGear = "\uF509";
        [Description("users-line")]
        public const string UsersLine = "\uE592";
        [Description("users-rays")]
        public const string UsersRays = "\uE593";
        [Description("users-rectangle")]
        public const string UsersRectangle = "\uE594";
        [Description("users-slash")]
        public const string UsersSlash = "\uE073";
        [Description("users-viewfinder")]
        public const string UsersViewfinder = "\uE595";
        [Description("usps")]
        public const string Usps = "\uF7E1";
        [Description("ussunnah")]
        public const string Ussunnah = "\uF407";
        [Description("utensils")]
        public const string Utensils = "\uF2E7";
        /// <summary>
        /// The value is capital "V", matching the letter pattern.
        /// </summary>
        [Description("v")]
        public const string V = "V";
        [Description("vaadin")]
        public const string Vaadin = "\uF408";
        [Description("van-shuttle")]
        public const string VanShuttle = "\uF5B6";
        [Description("vault")]
        public const string Vault = "\uE2C5";
        [Description("vector-square")]
        public const string VectorSquare = "\uF5CB";
        [Description("venus")]
        public const string Venus = "\uF221";
        [Description("venus-double")]
        public const string VenusDouble = "\uF226";
        [Description("venus-mars")]
        public const string VenusMars = "\uF228";
        [Description("vest")]
        public const string Vest = "\uE085";
        [Description("vest-patches")]
        public const string VestPatches = "\uE086";
        [Description("viacoin")]
        public const string Viacoin = "\uF237";
        [Description("viadeo")]
        public const string Viadeo = "\uF2A9";
        [Description("vial")]
        public const string Vial = "\uF492";
        [Description("vial-circle-check")]
        public const string VialCircleCheck = "\uE596";
        [Description("vial-virus")]
        public const string VialVirus = "\uE597";
        [Description("vials")]
        public const string Vials = "\uF493";
        [Description("viber")]
        public const string Viber = "\uF409";
        /// <summary>
        /// Video and VideoSlash follow the base-and-slash pattern. Each is its own escape.
        /// </summary>
        [Description("video")]
        public const string Video = "\uF03D";
        [Description("video-slash")]
        public const string VideoSlash = "\uF4E2";
        [Description("vihara")]
        public const string Vihara = "\uF6A7";
        [Description("vimeo")]
        public const string Vimeo = "\uF40A";
        [Description("vimeo-v")]
        public const string VimeoV = "\uF27D";
        [Description("vine")]
        public const string Vine = "\uF1CA";
        [Description("virus")]
        public const string Virus = "\uE074";
        [Description("virus-covid")]
        public const string VirusCovid = "\uE4A8";
        [Description("virus-covid-slash")]
        public const string VirusCovidSlash = "\uE4A9";
        [Description("virus-slash")]
        public const string VirusSlash = "\uE075";
        [Description("viruses")]
        public const string Viruses = "\uE076";
        [Description("vk")]
        public const string Vk = "\uF189";
        [Description("vnv")]
        public const string Vnv = "\uF40B";
        [Description("voicemail")]
        public const string Voicemail = "\uF897";
        [Description("volcano")]
        public const string Volcano = "\uF770";
        [Description("volleyball")]
        public const string Volleyball = "\uF45F";
        /// <summary>
        /// The volume- group has four fields: high, low, off and xmark. Selecting one from a
        /// numeric level needs an explicit mapping, because the values have no numeric relation.
        /// </summary>
        [Description("volume-high")]
        public const string VolumeHigh = "\uF028";
        [Description("volume-low")]
        public const string VolumeLow = "\uF027";
        [Description("volume-off")]
        public const string VolumeOff = "\uF026";
        [Description("volume-xmark")]
        public const string VolumeXmark = "\uF6A9";
        [Description("vr-cardboard")]
        public const string VrCardboard = "\uF729";
        [Description("vuejs")]
        public const string Vuejs = "\uF41F";
        /// <summary>
        /// The value is capital "W", matching the letter pattern.
        /// </summary>
        [Description("w")]
        public const string W = "W";
        [Description("walkie-talkie")]
        public const string WalkieTalkie = "\uF8EF";
        [Description("wallet")]
        public const string Wallet = "\uF555";
        [Description("wand-magic")]
        public const string WandMagic = "\uF0D0";
        [Description("wand-magic-sparkles")]
        public const string WandMagicSparkles = "\uE2CA";
        [Description("wand-sparkles")]
        public const string WandSparkles = "\uF72B";
        [Description("warehouse")]
        public const string Warehouse = "\uF494";
        [Description("watchman-monitoring")]
        public const string WatchmanMonitoring = "\uE087";
        [Description("water")]
        public const string Water = "\uF773";
        [Description("water-ladder")]
        public const string WaterLadder = "\uF5C5";
        [Description("wave-square")]
        public const string WaveSquare = "\uF83E";
        [Description("waze")]
        public const string Waze = "\uF83F";
        [Description("web-awesome")]
        public const string WebAwesome = "\uE682";
        [Description("webflow")]
        public const string Webflow = "\uE65C";
        [Description("weebly")]
        public const string Weebly = "\uF5CC";
        [Description("weibo")]
        public const string Weibo = "\uF18A";
        [Description("weight-hanging")]
        public const string WeightHanging = "\uF5CD";
        [Description("weight-scale")]
        public const string WeightScale = "\uF496";
        [Description("weixin")]
        public const string Weixin = "\uF1D7";
        [Description("whatsapp")]
        public const string Whatsapp = "\uF232";
        [Description("wheat-awn")]
        public const string WheatAwn = "\uE2CD";
        [Description("wheat-awn-circle-exclamation")]
        public const string WheatAwnCircleExclamation = "\uE598";
        [Description("wheelchair")]
        public const string Wheelchair = "\uF193";
        [Description("wheelchair-move")]
        public const string WheelchairMove = "\uE2CE";
        [Description("whiskey-glass")]
        public const string WhiskeyGlass = "\uF7A0";
        [Description("whmcs")]
        public const string Whmcs = "\uF40D";
        /// <summary>
        /// Wifi is one word in its description, so it has one capital.
        /// </summary>
        [Description("wifi")]
        public const string Wifi = "\uF1EB";
        [Description("wikipedia-w")]
        public const string WikipediaW = "\uF266";
        [Description("wind")]
        public const string Wind = "\uF72E";
        [Description("window-maximize")]
        public const string WindowMaximize = "\uF2D0";
        [Description("window-minimize")]
        public const string WindowMinimize = "\uF2D1";
        [Description("window-restore")]
        public const string WindowRestore = "\uF2D2";
        [Description("windows")]
        public const string Windows = "\uF17A";
        [Description("wine-bottle")]
        public const string WineBottle = "\uF72F";
        [Description("wine-glass")]
        public const string WineGlass = "\uF4E3";
        [Description("wine-glass-empty")]
        public const string WineGlassEmpty = "\uF5CE";
        [Description("wirsindhandwerk")]
        public const string Wirsindhandwerk = "\uE2D0";
        [Description("wix")]
        public const string Wix = "\uF5CF";
        [Description("wizards-of-the-coast")]
        public const string WizardsOfTheCoast = "\uF730";
        [Description("wodu")]
        public const string Wodu = "\uE088";
        [Description("wolf-pack-battalion")]
        public const string WolfPackBattalion = "\uF514";
        [Description("won-sign")]
        public const string WonSign = "\uF159";
        [Description("wordpress")]
        public const string Wordpress = "\uF19A";
        [Description("wordpress-simple")]
        public const string WordpressSimple = "\uF411";
        [Description("worm")]
        public const string Worm = "\uE599";
        [Description("wpbeginner")]
        public const string Wpbeginner = "\uF297";
        [Description("wpexplorer")]
        public const string Wpexplorer = "\uF2DE";
        [Description("wpforms")]
        public const string Wpforms = "\uF298";
        [Description("wpressr")]
        public const string Wpressr = "\uF3E4";
        [Description("wrench")]
        public const string Wrench = "\uF0AD";
        /// <summary>
        /// The value is capital "X", which differs from the private-use Xmark. X, Xmark and
        /// CircleXmark are three different strings.
        /// </summary>
        [Description("x")]
        public const string X = "X";
        /// <summary>
        /// The single-letter first part is capitalised, so "x-ray" becomes XRay. XTwitter, two
        /// lines below, follows the same rule.
        /// </summary>
        [Description("x-ray")]
        public const string XRay = "\uF497";
        [Description("x-twitter")]
        public const string XTwitter = "\uE61B";
        [Description("xbox")]
        public const string Xbox = "\uF412";
        [Description("xing")]
        public const string Xing = "\uF168";
        /// <summary>
        /// Xmark and XmarksLines share one root, but the plural part is its own spelling. The
        /// -xmark suffix on other bases, such as CircleXmark, uses this same word.
        /// </summary>
        [Description("xmark")]
        public const string Xmark = "\uF00D";
        [Description("xmarks-lines")]
        public const string XmarksLines = "\uE59A";
        /// <summary>
        /// The value is capital "Y", matching the letter pattern.
        /// </summary>
        [Description("y")]
        public const string Y = "Y";
        /// <summary>
        /// "y-combinator" gives YCombinator, following the ICursor and XRay rule for single-letter
        /// first parts.
        /// </summary>
        [Description("y-combinator")]
        public const string YCombinator = "\uF23B";
        [Description("yahoo")]
        public const string Yahoo = "\uF19E";
        [Description("yammer")]
        public const string Yammer = "\uF840";
        [Description("yandex")]
        public const string Yandex = "\uF413";
        [Description("yandex-international")]
        public const string YandexInternational = "\uF414";
        [Description("yarn")]
        public const string Yarn = "\uF7E3";
        [Description("yelp")]
        public const string Yelp = "\uF1E9";
        [Description("yen-sign")]
        public const string YenSign = "\uF157";
        [Description("yin-yang")]
        public const string YinYang = "\uF6AD";
        [Description("yoast")]
        public const string Yoast = "\uF2B1";
        [Description("youtube")]
        public const string Youtube = "\uF167";
        /// <summary>
        /// The value is capital "Z", the last of the letter entries, with lowercase "z" as its
        /// description.
        /// </summary>
        [Description("z")]
        public const string Z = "Z";
        /// <summary>
        /// This is the last constant before the class closes. A new icon added to the class needs
        /// both the const field and its Description attribute. Without the attribute, a lookup by
        /// hyphenated name would not find the new field, while direct use of the field would still
        /// work.
        /// </summary>
        [Description("zhihu")]
        public const string Zhihu = "\uF63F";
    }
}
