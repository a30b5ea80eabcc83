/*
 * Holds a fixed table of integer attribute codes, each with a minimum, a maximum and a default
 * byte value, a name fetched through StringTable, and optionally a mapped id. The static
 * constructor fills parallel dictionaries keyed by code through the Initialize helpers, and after
 * that the public methods only read them. Codes registered through InitializeMixerInAttribute also
 * go into a separate key set, which IsFlagged tests. The getters return fallback values for
 * unknown codes, while IsInRange expects the code to be registered.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Every code appears together in attributeDictionary, minimumDictionary, maximumDictionary,
/// defaultDictionary and nameDictionary, while mappedIdDictionary and mixerInDictionary hold only
/// some of the codes. All seven dictionaries are written only inside the static constructor and its
/// helpers.
/// </summary>
internal static class PropertyRegistry {
    /// <summary>
    /// Used only as a set of registered codes; every value is null, and GetIds and Contains read
    /// only its keys.
    /// </summary>
    private static Dictionary<int, object> attributeDictionary;
    /// <summary>
    /// Holds only codes registered with a nonzero mappedId; a code that is absent here makes
    /// GetMappedId return -1.
    /// </summary>
    private static Dictionary<int, int> mappedIdDictionary;
    private static Dictionary<int, string> nameDictionary;
    private static Dictionary<int, byte> maximumDictionary;
    private static Dictionary<int, byte> minimumDictionary;
    private static Dictionary<int, byte> defaultDictionary;
    /// <summary>
    /// Like attributeDictionary, this is a key set whose values are all null; membership is the
    /// only thing IsFlagged reports.
    /// </summary>
    private static Dictionary<int, object> mixerInDictionary;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member, so every public
    /// method sees the full table. Dictionary.Add throws ArgumentException on a repeated code, and
    /// an exception here surfaces as TypeInitializationException on every later use of the class.
    /// </summary>
    static PropertyRegistry( ) {
        // The dictionaries must exist before the Initialize calls below, because each call adds to
        // them.
        attributeDictionary = new Dictionary<int, object>( );
        mappedIdDictionary = new Dictionary<int, int>( );
        nameDictionary = new Dictionary<int, string>( );
        maximumDictionary = new Dictionary<int, byte>( );
        minimumDictionary = new Dictionary<int, byte>( );
        defaultDictionary = new Dictionary<int, byte>( );
        mixerInDictionary = new Dictionary<int, object>( );
        // Five arguments select the overload without a mapped id: code 1 gets minimum 1, maximum
        // 255 and default 3, so IsInRange(1, 0) is false and GetMappedId(1) returns -1.
        InitializeDirectAttribute( 1, 1, 255, 3, StringTable.Get( 126170637 ) );
        InitializeDirectAttribute( 7, 0, 255, 0, StringTable.Get( 126170651 ) );
        InitializeDirectAttribute( 8, 0, 255, 97, StringTable.Get( 126167534 ) );
        InitializeDirectAttribute( 12, 0, 15, 1, StringTable.Get( 126167494 ) );
        InitializeDirectAttribute( 17, 0, 255, 192, StringTable.Get( 126167519 ) );
        InitializeDirectAttribute( 18, 0, 255, 0, StringTable.Get( 126167439 ) );
        InitializeDirectAttribute( 19, 0, 255, 0, StringTable.Get( 126167422 ) );
        // Six arguments select the mapped overload: code 27 maps to 91, with range 0 to 255 and
        // default 64.
        InitializeDirectAttribute( 27, 91, 0, 255, 64, StringTable.Get( 126167381 ) );
        InitializeDirectAttribute( 134, 92, 0, 15, 6, StringTable.Get( 126167340 ) );
        // Range 0 to 1 with default 0, so code 60 accepts only 0 and 1 and maps to 21.
        InitializeDirectAttribute( 60, 21, 0, 1, 0, StringTable.Get( 126167321 ) );
        InitializeDirectAttribute( 65, 55, 0, 127, 12, StringTable.Get( 126167279 ) );
        InitializeDirectAttribute( 29, 42, 0, 255, 14, StringTable.Get( 126167259 ) );
        InitializeDirectAttribute( 51, 0, 7, 0, StringTable.Get( 126167222 ) );
        // The default equals the maximum here, and any value above 3 fails IsInRange(28, value).
        InitializeDirectAttribute( 28, 0, 3, 3, StringTable.Get( 126167181 ) );
        InitializeDirectAttribute( 105, 98, 0, 255, 0, StringTable.Get( 126167144 ) );
        InitializeDirectAttribute( 106, 99, 0, 255, 0, StringTable.Get( 126167107 ) );
        InitializeDirectAttribute( 135, 0, 255, 0, StringTable.Get( 126167130 ) );
        InitializeDirectAttribute( 136, 0, 6, 0, StringTable.Get( 126167053 ) );
        InitializeDirectAttribute( 137, 88, 0, 127, 0, StringTable.Get( 126168054 ) );
        // Codes 137 and 144 pass the same StringTable key. Names are keyed by code, so a repeated
        // name key is allowed, while a repeated code would throw.
        InitializeDirectAttribute( 144, 43, 0, 31, 0, StringTable.Get( 126168054 ) );
        InitializeDirectAttribute( 154, 96, 0, 255, 0, StringTable.Get( 126168010 ) );
        InitializeDirectAttribute( 155, 97, 0, 255, 0, StringTable.Get( 126167972 ) );
        InitializeDirectAttribute( 13, 28, 0, 255, 1, StringTable.Get( 126167937 ) );
        InitializeDirectAttribute( 14, 29, 0, 63, 3, StringTable.Get( 126167918 ) );
        InitializeDirectAttribute( 21, 22, 0, 255, 0, StringTable.Get( 126167849 ) );
        InitializeDirectAttribute( 22, 23, 0, 63, 0, StringTable.Get( 126167832 ) );
        InitializeDirectAttribute( 2, 14, 0, 15, 0, StringTable.Get( 126167765 ) );
        InitializeDirectAttribute( 3, 11, 0, 255, 3, StringTable.Get( 126167720 ) );
        InitializeDirectAttribute( 4, 12, 0, 255, 3, StringTable.Get( 126167682 ) );
        InitializeDirectAttribute( 5, 13, 0, 127, 92, StringTable.Get( 126167698 ) );
        InitializeDirectAttribute( 9, 54, 0, 7, 1, StringTable.Get( 126167662 ) );
        InitializeDirectAttribute( 48, 51, 0, 7, 5, StringTable.Get( 126167618 ) );
        InitializeDirectAttribute( 56, 56, 0, 7, 3, StringTable.Get( 126167634 ) );
        InitializeDirectAttribute( 57, 57, 0, 3, 3, StringTable.Get( 126167609 ) );
        InitializeDirectAttribute( 58, 58, 0, 3, 1, StringTable.Get( 126167576 ) );
        InitializeDirectAttribute( 59, 59, 0, 7, 3, StringTable.Get( 126168567 ) );
        InitializeDirectAttribute( 61, 18, 0, 127, 63, StringTable.Get( 126168534 ) );
        InitializeDirectAttribute( 62, 19, 0, 255, 1, StringTable.Get( 126168504 ) );
        InitializeDirectAttribute( 66, 93, 0, 255, 0, StringTable.Get( 126168477 ) );
        InitializeDirectAttribute( 95, 94, 0, 255, 0, StringTable.Get( 126168430 ) );
        InitializeDirectAttribute( 123, 15, 0, 127, 63, StringTable.Get( 126168387 ) );
        // From here to code 412 the mapped id equals the code, and the defaults run from 1 through
        // 12 inside the shared range 0 to 46.
        InitializeDirectAttribute( 401, 401, 0, 46, 1, StringTable.Get( 126168356 ) );
        InitializeDirectAttribute( 402, 402, 0, 46, 2, StringTable.Get( 126168325 ) );
        InitializeDirectAttribute( 403, 403, 0, 46, 3, StringTable.Get( 126168290 ) );
        InitializeDirectAttribute( 404, 404, 0, 46, 4, StringTable.Get( 126168259 ) );
        InitializeDirectAttribute( 405, 405, 0, 46, 5, StringTable.Get( 126168224 ) );
        InitializeDirectAttribute( 406, 406, 0, 46, 6, StringTable.Get( 126168193 ) );
        InitializeDirectAttribute( 407, 407, 0, 46, 7, StringTable.Get( 126168222 ) );
        InitializeDirectAttribute( 408, 408, 0, 46, 8, StringTable.Get( 126168191 ) );
        InitializeDirectAttribute( 409, 409, 0, 46, 9, StringTable.Get( 126168156 ) );
        InitializeDirectAttribute( 410, 410, 0, 46, 10, StringTable.Get( 126168125 ) );
        InitializeDirectAttribute( 411, 411, 0, 46, 11, StringTable.Get( 126168093 ) );
        InitializeDirectAttribute( 412, 412, 0, 46, 12, StringTable.Get( 126169085 ) );
        InitializeDirectAttribute( 33, 61, 0, 255, 1, StringTable.Get( 126169053 ) );
        InitializeDirectAttribute( 34, 62, 0, 255, 2, StringTable.Get( 126169018 ) );
        InitializeDirectAttribute( 35, 63, 0, 255, 4, StringTable.Get( 126168987 ) );
        InitializeDirectAttribute( 47, 75, 0, 255, 4, StringTable.Get( 126168954 ) );
        InitializeDirectAttribute( 36, 64, 0, 255, 8, StringTable.Get( 126168923 ) );
        InitializeDirectAttribute( 64, 85, 0, 255, 8, StringTable.Get( 126168890 ) );
        InitializeDirectAttribute( 37, 65, 0, 255, 16, StringTable.Get( 126168859 ) );
        InitializeDirectAttribute( 38, 66, 0, 255, 128, StringTable.Get( 126168823 ) );
        InitializeDirectAttribute( 39, 67, 0, 255, 32, StringTable.Get( 126168787 ) );
        InitializeDirectAttribute( 40, 68, 0, 255, 0, StringTable.Get( 126168751 ) );
        InitializeDirectAttribute( 41, 69, 0, 255, 0, StringTable.Get( 126168715 ) );
        InitializeDirectAttribute( 42, 70, 0, 255, 64, StringTable.Get( 126168679 ) );
        InitializeDirectAttribute( 43, 71, 0, 255, 0, StringTable.Get( 126168643 ) );
        InitializeDirectAttribute( 44, 72, 0, 255, 0, StringTable.Get( 126168671 ) );
        InitializeDirectAttribute( 45, 73, 0, 255, 0, StringTable.Get( 126168634 ) );
        InitializeDirectAttribute( 46, 74, 0, 255, 0, StringTable.Get( 126168601 ) );
        InitializeDirectAttribute( 113, 24, 0, 255, 0, StringTable.Get( 126165492 ) );
        InitializeDirectAttribute( 114, 25, 0, 255, 0, StringTable.Get( 126165461 ) );
        InitializeDirectAttribute( 115, 26, 0, 255, 0, StringTable.Get( 126165426 ) );
        InitializeDirectAttribute( 116, 27, 0, 255, 0, StringTable.Get( 126165397 ) );
        InitializeDirectAttribute( 125, 141, 0, 255, 0, StringTable.Get( 126165364 ) );
        InitializeDirectAttribute( 126, 142, 0, 255, 0, StringTable.Get( 126165335 ) );
        InitializeDirectAttribute( 127, 143, 0, 255, 0, StringTable.Get( 126165302 ) );
        InitializeDirectAttribute( 128, 144, 0, 255, 0, StringTable.Get( 126165273 ) );
        InitializeDirectAttribute( 121, 86, 0, 255, 0, StringTable.Get( 126165240 ) );
        InitializeDirectAttribute( 122, 87, 0, 255, 0, StringTable.Get( 126165213 ) );
        // Range 0 to 29 with default 8, so GetDefault(131) returns 8 and IsInRange(131, 30) is
        // false.
        InitializeDirectAttribute( 131, 147, 0, 29, 8, StringTable.Get( 126165122 ) );
        InitializeDirectAttribute( 132, 148, 0, 29, 4, StringTable.Get( 126165096 ) );
        InitializeDirectAttribute( 133, 149, 0, 29, 9, StringTable.Get( 126165071 ) );
        InitializeDirectAttribute( 157, 160, 0, 161, 0, StringTable.Get( 126165046 ) );
        InitializeDirectAttribute( 145, 161, 0, 161, 0, StringTable.Get( 126165015 ) );
        InitializeDirectAttribute( 146, 162, 0, 161, 0, StringTable.Get( 126165994 ) );
        InitializeDirectAttribute( 147, 163, 0, 161, 0, StringTable.Get( 126165953 ) );
        InitializeDirectAttribute( 148, 164, 0, 161, 0, StringTable.Get( 126165974 ) );
        InitializeDirectAttribute( 149, 165, 0, 161, 0, StringTable.Get( 126165935 ) );
        InitializeDirectAttribute( 150, 166, 0, 161, 0, StringTable.Get( 126165892 ) );
        InitializeDirectAttribute( 151, 167, 0, 161, 0, StringTable.Get( 126165917 ) );
        InitializeDirectAttribute( 152, 168, 0, 161, 0, StringTable.Get( 126165874 ) );
        InitializeDirectAttribute( 153, 169, 0, 255, 0, StringTable.Get( 126165835 ) );
        InitializeDirectAttribute( 52, 81, 0, 31, 31, StringTable.Get( 126165809 ) );
        InitializeDirectAttribute( 53, 82, 0, 31, 15, StringTable.Get( 126165765 ) );
        InitializeDirectAttribute( 54, 83, 0, 31, 31, StringTable.Get( 126165790 ) );
        InitializeDirectAttribute( 55, 84, 0, 31, 31, StringTable.Get( 126165747 ) );
        InitializeDirectAttribute( 156, 89, 0, 15, 3, StringTable.Get( 126165700 ) );
        // These entries use maximum 250 instead of 255, so IsInRange(117, 251) is false.
        InitializeDirectAttribute( 117, 76, 0, 250, 0, StringTable.Get( 126165667 ) );
        InitializeDirectAttribute( 118, 77, 0, 250, 0, StringTable.Get( 126165634 ) );
        InitializeDirectAttribute( 119, 78, 0, 250, 0, StringTable.Get( 126165605 ) );
        InitializeDirectAttribute( 120, 79, 0, 250, 0, StringTable.Get( 126165572 ) );
        InitializeDirectAttribute( 129, 145, 0, 250, 0, StringTable.Get( 126165543 ) );
        InitializeDirectAttribute( 130, 146, 0, 250, 0, StringTable.Get( 126165510 ) );
        InitializeDirectAttribute( 138, 151, 0, 250, 0, StringTable.Get( 126166505 ) );
        InitializeDirectAttribute( 139, 152, 0, 250, 0, StringTable.Get( 126166469 ) );
        InitializeDirectAttribute( 140, 153, 0, 250, 0, StringTable.Get( 126166490 ) );
        InitializeDirectAttribute( 141, 154, 0, 127, 12, StringTable.Get( 126166452 ) );
        InitializeDirectAttribute( 142, 155, 0, 127, 12, StringTable.Get( 126166420 ) );
        InitializeDirectAttribute( 143, 156, 0, 255, 0, StringTable.Get( 126166386 ) );
        // Mixer entries go into attributeDictionary too, so GetIds and Contains include them. With
        // a mapped id of 390, GetMappedId(390) returns 390 and IsFlagged(390) is true.
        InitializeMixerInAttribute( 390, 390, 0, 255, 0, StringTable.Get( 126166353 ) );
        InitializeMixerInAttribute( 391, 391, 0, 255, 3, StringTable.Get( 126166304 ) );
        InitializeMixerInAttribute( 460, 460, 0, 255, 0, StringTable.Get( 126166278 ) );
        InitializeMixerInAttribute( 461, 461, 0, 255, 255, StringTable.Get( 126166300 ) );
        InitializeMixerInAttribute( 462, 462, 0, 255, 0, StringTable.Get( 126166263 ) );
        InitializeMixerInAttribute( 463, 463, 0, 255, 255, StringTable.Get( 126166221 ) );
        InitializeMixerInAttribute( 464, 464, 0, 255, 0, StringTable.Get( 126166180 ) );
        InitializeMixerInAttribute( 465, 465, 0, 255, 255, StringTable.Get( 126166202 ) );
        InitializeMixerInAttribute( 466, 466, 0, 255, 0, StringTable.Get( 126166165 ) );
        InitializeMixerInAttribute( 467, 467, 0, 255, 255, StringTable.Get( 126166123 ) );
        // From here on the mixer entries use the five-argument overload and have no mapped id:
        // GetMappedId(911) returns -1, although IsFlagged(911) is true.
        InitializeMixerInAttribute( 911, 0, 29, 1, StringTable.Get( 126166082 ) );
        InitializeMixerInAttribute( 912, 0, 29, 1, StringTable.Get( 126166056 ) );
        InitializeMixerInAttribute( 913, 0, 29, 0, StringTable.Get( 126166033 ) );
        InitializeMixerInAttribute( 914, 0, 29, 7, StringTable.Get( 126167033 ) );
        InitializeMixerInAttribute( 915, 0, 29, 2, StringTable.Get( 126167006 ) );
        InitializeMixerInAttribute( 916, 0, 29, 3, StringTable.Get( 126166919 ) );
        InitializeMixerInAttribute( 917, 0, 29, 4, StringTable.Get( 126166892 ) );
        InitializeMixerInAttribute( 918, 0, 29, 5, StringTable.Get( 126166869 ) );
        InitializeMixerInAttribute( 919, 0, 29, 6, StringTable.Get( 126166842 ) );
        InitializeMixerInAttribute( 920, 0, 29, 9, StringTable.Get( 126166755 ) );
        InitializeMixerInAttribute( 921, 0, 29, 10, StringTable.Get( 126166728 ) );
        InitializeMixerInAttribute( 922, 0, 29, 11, StringTable.Get( 126166705 ) );
        InitializeMixerInAttribute( 923, 0, 29, 12, StringTable.Get( 126166681 ) );
        InitializeMixerInAttribute( 924, 0, 29, 13, StringTable.Get( 126166593 ) );
        InitializeMixerInAttribute( 925, 0, 29, 14, StringTable.Get( 126166569 ) );
        InitializeMixerInAttribute( 926, 0, 29, 15, StringTable.Get( 126166545 ) );
        InitializeMixerInAttribute( 927, 0, 29, 16, StringTable.Get( 126163449 ) );
        InitializeMixerInAttribute( 928, 0, 29, 17, StringTable.Get( 126163361 ) );
        InitializeMixerInAttribute( 929, 0, 29, 8, StringTable.Get( 126163337 ) );
        InitializeMixerInAttribute( 930, 0, 255, 64, StringTable.Get( 126163313 ) );
        InitializeMixerInAttribute( 931, 0, 255, 128, StringTable.Get( 126163270 ) );
        InitializeMixerInAttribute( 932, 0, 255, 128, StringTable.Get( 126163236 ) );
        InitializeMixerInAttribute( 933, 0, 255, 128, StringTable.Get( 126163205 ) );
        InitializeMixerInAttribute( 934, 0, 255, 128, StringTable.Get( 126163173 ) );
        InitializeMixerInAttribute( 935, 0, 255, 128, StringTable.Get( 126163138 ) );
        InitializeMixerInAttribute( 936, 0, 255, 128, StringTable.Get( 126163107 ) );
        InitializeMixerInAttribute( 937, 0, 255, 128, StringTable.Get( 126163072 ) );
        InitializeMixerInAttribute( 938, 0, 255, 128, StringTable.Get( 126163041 ) );
        InitializeMixerInAttribute( 939, 0, 255, 128, StringTable.Get( 126163070 ) );
        InitializeMixerInAttribute( 940, 0, 255, 128, StringTable.Get( 126163039 ) );
        InitializeMixerInAttribute( 941, 0, 255, 128, StringTable.Get( 126163004 ) );
        InitializeMixerInAttribute( 942, 0, 255, 128, StringTable.Get( 126162973 ) );
        InitializeMixerInAttribute( 943, 0, 255, 128, StringTable.Get( 126163965 ) );
        InitializeMixerInAttribute( 944, 0, 255, 128, StringTable.Get( 126163933 ) );
        InitializeMixerInAttribute( 945, 0, 255, 128, StringTable.Get( 126163901 ) );
        InitializeMixerInAttribute( 946, 0, 255, 128, StringTable.Get( 126163869 ) );
        InitializeMixerInAttribute( 947, 0, 255, 128, StringTable.Get( 126163837 ) );
        InitializeMixerInAttribute( 948, 0, 255, 128, StringTable.Get( 126163805 ) );
        InitializeMixerInAttribute( 949, 0, 255, 0, StringTable.Get( 126163773 ) );
        InitializeMixerInAttribute( 950, 0, 255, 0, StringTable.Get( 126163741 ) );
        // Code 951 reuses the name key, range and default given to code 3. The two entries stay
        // independent because every dictionary is keyed by code.
        InitializeMixerInAttribute( 951, 0, 255, 3, StringTable.Get( 126167720 ) );
        InitializeMixerInAttribute( 952, 0, 255, 3, StringTable.Get( 126167682 ) );
        InitializeMixerInAttribute( 953, 0, 255, 120, StringTable.Get( 126163709 ) );
        InitializeMixerInAttribute( 954, 0, 255, 20, StringTable.Get( 126163676 ) );
        InitializeMixerInAttribute( 955, 0, 127, 20, StringTable.Get( 126163589 ) );
        InitializeMixerInAttribute( 956, 0, 127, 13, StringTable.Get( 126163566 ) );
        InitializeMixerInAttribute( 957, 0, 255, 0, StringTable.Get( 126163545 ) );
        InitializeMixerInAttribute( 958, 0, 255, 11, StringTable.Get( 126163510 ) );
        InitializeMixerInAttribute( 959, 0, 255, 8, StringTable.Get( 126163476 ) );
        InitializeMixerInAttribute( 960, 0, 1, 0, StringTable.Get( 126164469 ) );
        InitializeMixerInAttribute( 961, 0, 14, 9, StringTable.Get( 126164435 ) );
        InitializeMixerInAttribute( 962, 0, 255, 0, StringTable.Get( 126164395 ) );
        // No code 963 is registered, so Contains(963) is false and the getters return their
        // fallbacks for it.
        InitializeMixerInAttribute( 964, 0, 127, 6, StringTable.Get( 126164364 ) );
        InitializeMixerInAttribute( 965, 0, 255, 3, StringTable.Get( 126164339 ) );
        InitializeMixerInAttribute( 966, 0, 127, 0, StringTable.Get( 126164314 ) );
        InitializeMixerInAttribute( 967, 0, 7, 3, StringTable.Get( 126164231 ) );
        InitializeMixerInAttribute( 968, 0, 255, 128, StringTable.Get( 126164252 ) );
        InitializeMixerInAttribute( 969, 0, 255, 128, StringTable.Get( 126164223 ) );
        InitializeMixerInAttribute( 970, 0, 255, 0, StringTable.Get( 126164188 ) );
        InitializeMixerInAttribute( 971, 0, 255, 0, StringTable.Get( 126164097 ) );
        InitializeMixerInAttribute( 972, 0, 255, 0, StringTable.Get( 126164067 ) );
        InitializeMixerInAttribute( 973, 0, 255, 0, StringTable.Get( 126164051 ) );
        InitializeMixerInAttribute( 974, 0, 29, 0, StringTable.Get( 126164031 ) );
        InitializeMixerInAttribute( 975, 0, 29, 0, StringTable.Get( 126164981 ) );
        InitializeMixerInAttribute( 976, 0, 29, 0, StringTable.Get( 126164904 ) );
        InitializeMixerInAttribute( 977, 0, 29, 0, StringTable.Get( 126164832 ) );
        InitializeMixerInAttribute( 978, 0, 29, 0, StringTable.Get( 126164808 ) );
        InitializeMixerInAttribute( 979, 0, 29, 0, StringTable.Get( 126164792 ) );
    }

    /// <summary>
    /// Registers a code with no mapped id. The initializers do not compare defaultValue with
    /// minimum and maximum, nor minimum with maximum, so those relations hold only as far as the
    /// table above keeps them.
    /// </summary>
    private static void InitializeDirectAttribute( int code, byte minimum, byte maximum, byte defaultValue, string name ) {
        // The code is added here first, so a duplicate code throws before any of the other
        // dictionaries is touched.
        attributeDictionary.Add( code, null );
        minimumDictionary.Add( code, minimum );
        maximumDictionary.Add( code, maximum );
        defaultDictionary.Add( code, defaultValue );
        nameDictionary.Add( code, name );
    }

    /// <summary>
    /// Same as the five-argument form, plus an optional mapping. A mappedId of 0 is treated as no
    /// mapping, so GetMappedId never returns 0.
    /// </summary>
    private static void InitializeDirectAttribute( int code, int mappedId, byte minimum, byte maximum, byte defaultValue, string name ) {
        attributeDictionary.Add( code, null );
        if( mappedId != 0 )
            mappedIdDictionary.Add( code, mappedId );
        minimumDictionary.Add( code, minimum );
        maximumDictionary.Add( code, maximum );
        defaultDictionary.Add( code, defaultValue );
        nameDictionary.Add( code, name );
    }

    /// <summary>
    /// Registers a code like InitializeDirectAttribute and also marks it in mixerInDictionary. The
    /// direct variants never touch that dictionary, and that difference is what IsFlagged reports.
    /// </summary>
    private static void InitializeMixerInAttribute( int code, byte minimum, byte maximum, byte defaultValue, string name ) {
        attributeDictionary.Add( code, null );
        minimumDictionary.Add( code, minimum );
        maximumDictionary.Add( code, maximum );
        defaultDictionary.Add( code, defaultValue );
        nameDictionary.Add( code, name );
        mixerInDictionary.Add( code, null );
    }

    /// <summary>
    /// Mixer variant with an optional mapping; again, a mappedId of 0 is skipped.
    /// </summary>
    private static void InitializeMixerInAttribute( int code, int mappedId, byte minimum, byte maximum, byte defaultValue, string name ) {
        attributeDictionary.Add( code, null );
        if( mappedId != 0 )
            mappedIdDictionary.Add( code, mappedId );
        minimumDictionary.Add( code, minimum );
        maximumDictionary.Add( code, maximum );
        defaultDictionary.Add( code, defaultValue );
        nameDictionary.Add( code, name );
        mixerInDictionary.Add( code, null );
    }

    // Gibt alle Schlüssel der Liste zurück (als Integer-Array).
    public static int[ ] GetIds( ) {
        // Dictionary key order is not defined, so the keys are copied into a fresh array and
        // sorted ascending. Each call returns a new array, so callers may change it without
        // affecting the table.
        var ids = new int[ attributeDictionary.Keys.Count ];
        attributeDictionary.Keys.CopyTo( ids, 0 );
        System.Array.Sort( ids );
        return ids;
    }

    // Gibt den Namen zum übergebenen Schlüssel zurück.
    public static string GetName( int id ) {
        string name;
        // An unknown code yields null instead of an exception.
        if( nameDictionary.TryGetValue( id, out name ) )
            return name;
        return null;
    }

    // Gibt die zugeordnete ID zum übergebenen Schlüssel zurück.
    public static int GetMappedId( int id ) {
        int result;
        // Returns -1 when the code is unknown or was registered without a mapping; for example,
        // GetMappedId(60) returns 21 and GetMappedId(7) returns -1.
        if( mappedIdDictionary.TryGetValue( id, out result ) )
            return result;
        return -1;
    }

    // Gibt den Höchstwert zum übergebenen Schlüssel zurück.
    public static byte GetMaximum( int id ) {
        byte result;
        // An unknown code falls back to 255, the largest byte. Together with GetMinimum's fallback
        // of 0, an unknown code reads as the full byte range.
        if( maximumDictionary.TryGetValue( id, out result ) )
            return result;
        return 255;
    }

    // Gibt den Standardwert zum übergebenen Schlüssel zurück.
    public static byte GetDefault( int id ) {
        byte result;
        // An unknown code falls back to 0.
        if( defaultDictionary.TryGetValue( id, out result ) )
            return result;
        return 0;
    }

    // Gibt den Mindestwert zum übergebenen Schlüssel zurück.
    public static byte GetMinimum( int id ) {
        byte result;
        // An unknown code falls back to 0, the lower end of the byte range.
        if( minimumDictionary.TryGetValue( id, out result ) )
            return result;
        return 0;
    }

    // Prüft, ob das Attribut definiert ist.
    public static bool Contains( int id ) {
        // Codes from both initializer families count, since each of them adds to
        // attributeDictionary.
        return attributeDictionary.ContainsKey( id );
    }

    // Prüft, ob der Wert zulässig für das Attribut ist
    public static bool IsInRange( int id, byte value ) {
        // Uses the indexer, not TryGetValue, so an unregistered id throws KeyNotFoundException
        // instead of using the fallbacks of GetMinimum and GetMaximum. Both bounds are inclusive:
        // for code 12, with range 0 to 15, the value 15 passes and 16 fails.
        if( value < minimumDictionary[ id ] )
            return false;
        else
            return value <= maximumDictionary[ id ];
    }

    // Prüft, ob das Attribut in der MixerIn-Tabelle enthalten ist.
    public static bool IsFlagged( int id ) {
        // True for codes registered through either InitializeMixerInAttribute overload, such as
        // 390 or 979, and false for direct codes and unknown ones.
        return mixerInDictionary.ContainsKey( id );
    }
}
