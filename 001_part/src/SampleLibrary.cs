using System;
using System.Collections.Generic;
using System.IO;
using ObveZa.Sound.Audio;

/// <summary>
/// Holds the audio samples of a project together with the references and settings that use them
/// </summary>
sealed class SampleLibrary {
    /// <summary>
    /// Initializer
    /// </summary>
    /// <param name="project">The project this library belongs to</param>
    public SampleLibrary(KeyMaterial project) {
        this.project = project;
        // Numbers come from a static counter that starts at 0 and is never reset, so the first
        // instance gets 0 and each later one gets the next value.
        this.instanceId = SampleLibrary.nextInstanceId++;
    }
    /// <summary>
    /// The value to use for the next object's uniqueness number
    /// </summary>
    private static int nextInstanceId;
    /// <summary>
    /// The uniqueness number for this instance
    /// </summary>
    private int instanceId;
    /// <summary>
    /// The ordered names of the entries
    /// </summary>
    private List<string> nameList = new List<string>();
    /// <summary>
    /// The items and the sample names each of them refers to
    /// </summary>
    private SortedDictionary<string, List<string>> dependencies = new SortedDictionary<string, List<string>>();
    /// <summary>
    /// The ordered names of all samples, including referenced ones that are not contained
    /// </summary>
    private List<string> allNames = new List<string>();
    /// <summary>
    /// The block size used for the samples
    /// </summary>
    private int blockSize = 32;
    /// <summary>
    /// The project that is in use
    /// </summary>
    private KeyMaterial project;
    /// <summary>
    /// The stream last produced by serializing this instance
    /// </summary>
    private MemoryStream cachedStream;
    /// <summary>
    /// The length of the stream last produced by serializing this instance
    /// </summary>
    private long cachedLength;
    /// <summary>
    /// The reference keys already taken over during an upgrade
    /// </summary>
    private Dictionary<string, object> migratedDependencies;
    /// <summary>
    /// The setting keys already taken over during an upgrade
    /// </summary>
    private Dictionary<string, object> migratedSettings;
    /// <summary>
    /// Alternative names of samples
    /// </summary>
    private SortedDictionary<string, string> aliases = new SortedDictionary<string, string>();
    /// <summary>
    /// The contained samples by their names
    /// </summary>
    private SortedDictionary<string, AudioTrack> entries = new SortedDictionary<string, AudioTrack>();
    /// <summary>
    /// The integer settings by their names
    /// </summary>
    private SortedDictionary<string, int> intSettings = new SortedDictionary<string, int>();
    /// <summary>
    /// The byte values that differ from their defaults
    /// </summary>
    private SortedDictionary<int, byte> byteOverrides = new SortedDictionary<int, byte>();
    /// <summary>
    /// Counts the rebuilds of the name list
    /// </summary>
    private int revision;
    /// <summary>
    /// A value indicating if the content has been invalidated
    /// </summary>
    private bool modified;
    /// <summary>
    /// A value indicating if the content has been upgraded from another version
    /// </summary>
    private bool requiresUpgrade;
    /// <summary>
    /// An event handler invoked when the content is invalidated
    /// </summary>
    private EventHandler changed;
    /// <summary>
    /// Adds a handler for the event raised when the content is invalidated
    /// </summary>
    /// <param name="handler">The event handler to be added</param>
    public void AddChangedHandler(EventHandler handler) {
        // The combined delegate is stored only if the field still holds the value it was built
        // from. Otherwise the loop retries with the newer value, so a concurrent add or remove is
        // not lost.
        EventHandler current = this.changed, previous;
        do {
            previous = current;
            EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, previous);
        } while (current != previous);
    }
    /// <summary>
    /// Removes a handler for the event raised when the content is invalidated
    /// </summary>
    /// <param name="handler">The event handler to be removed</param>
    public void RemoveChangedHandler(EventHandler handler) {
        // This uses the same retry pattern as the add. Removing a handler that was never added
        // leaves the stored delegate unchanged.
        EventHandler current = this.changed, previous;
        do {
            previous = current;
            EventHandler combined = (EventHandler)Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, previous);
        } while (current != previous);
    }
    /// <summary>
    /// Retrieves the block size
    /// </summary>
    /// <returns>The block size</returns>
    public int GetBlockSize() {
        return this.blockSize;
    }
    /// <summary>
    /// Applies a block size
    /// </summary>
    /// <param name="size">The block size, 16, 32 or 128</param>
    public void SetBlockSize(int size) {
        // Only 16, 32 and 128 are accepted. Any other size throws and the current size is kept.
        switch (size) {
            case 16:
            case 32:
            case 128:break;
            default :
                throw new System.ArgumentOutOfRangeException(StringTable.GetString(126214379));
        }
        this.blockSize = size;
    }
    /// <summary>
    /// Retrieves the ordered names of the entries
    /// </summary>
    /// <returns>The names</returns>
    public List<string> GetNameList() {
        return this.nameList;
    }
    /// <summary>
    /// Retrieves the items and the sample names they refer to
    /// </summary>
    /// <returns>The references</returns>
    public SortedDictionary<string, System.Collections.Generic.List<string>> GetDependencies() {
        // The live dictionary is returned. Edits made through it do not drop the cached stream or
        // refresh the list of all names until RebuildNameList runs.
        return this.dependencies;
    }
    /// <summary>
    /// Retrieves the uniqueness number of this instance
    /// </summary>
    /// <returns>The uniqueness number</returns>
    public int GetInstanceId() {
        return this.instanceId;
    }
    /// <summary>
    /// Retrieves the ordered names of all samples
    /// </summary>
    /// <returns>The names</returns>
    public System.Collections.Generic.List<string> GetAllNames() {
        return this.allNames;
    }
    /// <summary>
    /// Retrieves the project
    /// </summary>
    /// <returns>The project</returns>
    public KeyMaterial GetProject() {
        return this.project;
    }
    /// <summary>
    /// Applies a project
    /// </summary>
    /// <param name="project">The project</param>
    public void SetProject(KeyMaterial project) {
        this.project = project;
    }
    /// <summary>
    /// Retrieves the alternative names of samples
    /// </summary>
    /// <returns>The aliases</returns>
    public SortedDictionary<string, string> GetAliases() {
        return this.aliases;
    }
    /// <summary>
    /// Retrieves the latest minor format version
    /// </summary>
    /// <returns>The version number</returns>
    public static int GetLatestVersion() {
        // Together with GetBaseVersion this makes the current format 2.8. UpgradeToVersion flags
        // every other version as needing an upgrade.
        return 8;
    }
    /// <summary>
    /// Retrieves the samples by their names
    /// </summary>
    /// <returns>The samples</returns>
    public SortedDictionary<string, AudioTrack> GetEntries() {
        return this.entries;
    }
    /// <summary>
    /// Retrieves the number of rebuilds of the name list
    /// </summary>
    /// <returns>The revision</returns>
    public int GetRevision() {
        return this.revision;
    }
    /// <summary>
    /// Retrieves the integer settings
    /// </summary>
    /// <returns>The settings</returns>
    public SortedDictionary<string, int> GetIntSettings() {
        // The live dictionary is returned, and UpgradeToVersion may replace it with a new
        // instance, so a reference taken before an upgrade can go stale.
        return this.intSettings;
    }
    /// <summary>
    /// Retrieves the byte values that differ from their defaults
    /// </summary>
    /// <returns>The byte values</returns>
    public SortedDictionary<int, byte> GetByteOverrides() {
        return this.byteOverrides;
    }
    /// <summary>
    /// Retrieves the major format version
    /// </summary>
    /// <returns>The version number</returns>
    public static int GetBaseVersion() {
        return 2;
    }
    /// <summary>
    /// Retrieves a value indicating if the content has been invalidated
    /// </summary>
    /// <returns>The value</returns>
    public bool IsModified() {
        return this.modified;
    }
    /// <summary>
    /// Retrieves a value indicating if the content has been upgraded from another version
    /// </summary>
    /// <returns>The value</returns>
    public bool RequiresUpgrade() {
        return this.requiresUpgrade;
    }
    /// <summary>
    /// Adds a sample name to the references of an item
    /// </summary>
    /// <param name="key">The item</param>
    /// <param name="name">The sample name</param>
    public void AddDependency(string key, string name) {
        // The list is created on first use of a key. Adding the same name twice keeps both copies.
        System.Collections.Generic.List<string> names;
        if (!this.dependencies.TryGetValue(key, out names)) {
            names = new System.Collections.Generic.List<string>();
            this.dependencies.Add(key, names);
        }
        names.Add(name);
    }
    /// <summary>
    /// Marks the content as invalidated and raises the event
    /// </summary>
    public void Invalidate() {
        // Dropping the cached stream makes the next Serialize write the content again.
        this.cachedStream = null;
        modified = true;
        if (changed != null) changed(this, new EventArgs());
    }
    /// <summary>
    /// Serializes this instance, reusing the last result while nothing has changed
    /// </summary>
    /// <param name="length">The length of the serialized data</param>
    /// <returns>The stream holding the serialized data</returns>
    public MemoryStream Serialize(out long length) {
        // Within this class only Invalidate and RebuildNameList clear the cache. Until one of them
        // runs, the same stream instance is returned on every call, positioned where the writer
        // left it.
        if (this.cachedStream == null) {
            MemoryStream stream = new MemoryStream();
            ObjectStreamWriter.WriteProjectStream(this, stream);
            // The length is the writer's final position. If the writer produced 500 bytes, the
            // length is 500.
            this.cachedLength = stream.Position;
            this.cachedStream = stream;
        }
        length = this.cachedLength;
        return this.cachedStream;
    }
    /// <summary>
    /// Takes over the references of an item from the old references
    /// </summary>
    /// <param name="source">The old references</param>
    /// <param name="key">The item</param>
    private void MigrateDependency(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> source, string key) {
        MigrateDependency(source, key, key);
    }
    /// <summary>
    /// Takes over the references of an old item under a new item
    /// </summary>
    /// <param name="source">The old references</param>
    /// <param name="key">The new item</param>
    /// <param name="oldKey">The old item</param>
    private void MigrateDependency(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> source, string key, string oldKey) {
        // The old key is recorded as handled even when the source holds no references for it. The
        // tracking table exists only once UpgradeToVersion has begun a major-version migration, so
        // calling this earlier throws NullReferenceException.
        if (!this.migratedDependencies.ContainsKey(oldKey)) this.migratedDependencies.Add(oldKey, null);
        System.Collections.Generic.List<string> names;
        if (source.TryGetValue(oldKey, out names)) {
            for (int index = 0; index < names.Count; index++) {
                // Names are appended after any already stored under the new key, so several old
                // keys mapped onto one new key are merged in call order.
                AddDependency(key, names[index]);
            }
        }
    }
    /// <summary>
    /// Takes over a setting from the old settings
    /// </summary>
    /// <param name="source">The old settings</param>
    /// <param name="key">The setting</param>
    private void MigrateSetting(System.Collections.Generic.SortedDictionary<string, int> source, string key) {
        MigrateSetting(source, key, key);
    }
    /// <summary>
    /// Takes over an old setting under a new name
    /// </summary>
    /// <param name="source">The old settings</param>
    /// <param name="key">The new setting</param>
    /// <param name="oldKey">The old setting</param>
    private void MigrateSetting(System.Collections.Generic.SortedDictionary<string, int> source, string key, string oldKey) {
        // Settings overwrite each other, so when two old keys map onto one new key the later call
        // wins. An absent old key leaves any existing value in place.
        if (!this.migratedSettings.ContainsKey(oldKey)) this.migratedSettings.Add(oldKey, null);
        int value;
        if (source.TryGetValue(oldKey, out value)) this.intSettings[key] = value;
    }
    /// <summary>
    /// Adds a sample derived from another sample
    /// </summary>
    /// <param name="parent">The sample to derive from</param>
    /// <param name="name">The desired name</param>
    /// <param name="value">The value for the new sample</param>
    public void AddEntry(AudioTrack parent, string name, int value) {
        if (parent == null) throw new System.ArgumentNullException(StringTable.GetString(126214388));
        if (name == null) throw new System.ArgumentNullException(StringTable.GetString(126214337));
        // The name is made unique first, so the Add below cannot fail on a duplicate key.
        name = this.MakeUniqueName(name);
        this.entries.Add(name, new AudioTrack(parent, name, value));
        this.RebuildNameList();
    }
    /// <summary>
    /// Returns a name that does not conflict with the names of the samples
    /// </summary>
    /// <param name="name">The desired name</param>
    /// <returns>The name, numbered if it was taken</returns>
    private string MakeUniqueName(string name) {
        if (name == null) throw new System.ArgumentNullException(StringTable.GetString(126214346));
        // A free name is returned exactly as given.
        if (this.entries.ContainsKey(name)) {
            int number = 1;
            // The path helpers keep only the file-name part and split at the last dot, so any
            // directory part is dropped and the number goes between base name and extension. On
            // this framework they throw ArgumentException for invalid path characters.
            string baseName = System.IO.Path.GetFileNameWithoutExtension(name);
            string extension = System.IO.Path.GetExtension(name);
            string candidate;
            // Numbers are tried from 1 upward until the formatted candidate is not a key. At least
            // one candidate is always tested.
            do candidate = String.Format(StringTable.GetString(126214359), baseName, number++, extension); while (this.entries.ContainsKey(candidate));
            name = candidate;
        }
        return name;
    }
    /// <summary>
    /// Retrieves the byte value at the specified index
    /// </summary>
    /// <param name="index">The index</param>
    /// <returns>The stored value, or the default value of the index</returns>
    public byte GetByteOrDefault(int index) {
        byte value;
        // The index is not checked against the registry here. An index with no override falls back
        // to the registry default.
        if (!this.byteOverrides.TryGetValue(index, out value)) value = PropertyRegistry.GetDefault(index);
        return value;
    }
    /// <summary>
    /// Adds a sample with audio from a wave container
    /// </summary>
    /// <param name="source">The source name</param>
    /// <param name="name">The desired name</param>
    /// <param name="container">The container holding the audio</param>
    public void AddSample(string source, string name, ObveZa.Sound.Audio.RiffWaveContainer container) {
        // This uses volume 100, the flag false and no key material.
        this.AddSampleDetailed(source, name, container, 100, false, null);
    }
    /// <summary>
    /// Adds a sample with audio from a wave container
    /// </summary>
    /// <param name="source">The source name</param>
    /// <param name="name">The desired name</param>
    /// <param name="container">The container holding the audio</param>
    /// <param name="volume">The volume, 0 to 200</param>
    /// <param name="isDefault">The flag passed to the sample</param>
    /// <param name="key">The key material for the sample</param>
    public void AddSampleDetailed(string source, string name, ObveZa.Sound.Audio.RiffWaveContainer container, int volume, bool isDefault, KeyMaterial key) {
        if (name == null) throw new System.ArgumentNullException(StringTable.GetString(126214312));
        if (container == null) throw new System.ArgumentNullException(StringTable.GetString(126214325));
        // A container that failed to load is rejected, and its exception message goes into the
        // error.
        if (container.IsInErrorState) throw new System.ArgumentException(String.Format(StringTable.GetString(126214334), container.GetThrownException().Message));
        // The volume range is 0 to 200 inclusive.
        if (volume < 0 || volume > 200) throw new System.ArgumentOutOfRangeException(StringTable.GetString(126214293));
        name = this.MakeUniqueName(name);
        // RebuildNameList below resets every entry's flag, so the isDefault argument does not
        // survive this call.
        this.entries.Add(name, new AudioTrack(source, name, container, volume, isDefault, key));
        this.RebuildNameList();
    }
    /// <summary>
    /// Removes a sample together with the samples derived from it
    /// </summary>
    /// <param name="entry">The sample to remove</param>
    public void RemoveEntry(AudioTrack entry) {
        AudioTrack current;
        if (entry == null) throw new System.ArgumentNullException(StringTable.GetString(126214302));
        // Derived names are collected first because removing from the dictionary while enumerating
        // its values throws InvalidOperationException. Only direct children, whose parent equals
        // the entry, are removed. Samples derived from those children remain.
        System.Collections.Generic.List<string> derived = new System.Collections.Generic.List<string>();
        foreach (AudioTrack candidate in entries.Values) {
            current = candidate;
            if (!current.HasParent()) continue;
            if (current.GetParent().Equals(entry)) derived.Add(current.GetName());
        }
        foreach (string name in derived)entries.Remove(name);
        entries.Remove(entry.GetName());
        this.RebuildNameList();
    }
    /// <summary>
    /// Renames a sample and updates the references to it
    /// </summary>
    /// <param name="entry">The sample to rename</param>
    /// <param name="name">The new name</param>
    public void RenameEntry(AudioTrack entry, string name) {
        if (entry == null) throw new System.ArgumentNullException(StringTable.GetString(126214251));
        if (name == null) throw new System.ArgumentNullException(StringTable.GetString(126214260));
        // Renaming a sample to its current name does nothing, and no rebuild happens.
        if (!entry.GetName().Equals(name)) {
            name = this.MakeUniqueName(name);
            // Reference positions are found under the old name before SetName runs, because
            // afterwards they could no longer be matched.
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, int>> positions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, int>>();
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> pair in this.dependencies) {
                for (int index = 0; index < pair.Value.Count; index++) {
                    if (pair.Value[index].Equals(entry.GetName())) positions.Add(new System.Collections.Generic.KeyValuePair<string, int>(pair.Key, index));
                }
            }
            // The entry is removed and added again because its name is the dictionary key.
            this.entries.Remove(entry.GetName());
            entry.SetName(name);
            this.entries.Add(entry.GetName(), entry);
            foreach (System.Collections.Generic.KeyValuePair<string, int> position in positions) {
                // Replacing in place keeps the order of each reference list. A list that names the
                // sample several times has every occurrence updated.
                this.dependencies[position.Key].RemoveAt(position.Value);
                this.dependencies[position.Key].Insert(position.Value, entry.GetName());
            }
            this.RebuildNameList();
        }
    }
    /// <summary>
    /// Clears the invalidation and upgrade indications
    /// </summary>
    public void ClearFlags() {
        this.modified = false;
        this.requiresUpgrade = false;
    }
    /// <summary>
    /// Stores a byte value at a known index, dropping it when it equals the default
    /// </summary>
    /// <param name="index">The index</param>
    /// <param name="value">The value</param>
    public void SetByte(int index, byte value) {
        // Unknown indexes and out-of-range values are ignored silently, and any existing override
        // is kept.
        if (!PropertyRegistry.Contains(index)) return;
        if (!PropertyRegistry.IsInRange(index, value)) return;
        // Storing the default removes the override, so the map only ever holds differences. For
        // example, if the default at an index is 0, SetByte(index, 0) deletes its entry.
        if (value == PropertyRegistry.GetDefault(index)) {
            this.byteOverrides.Remove(index);
            return;
        }
        this.byteOverrides[index] = value;
    }
    /// <summary>
    /// Takes over the per-track references and settings, renumbering linked tracks into groups
    /// </summary>
    private void MigrateTrackSettings(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies, System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        this.MigrateDependency(oldDependencies, StringTable.GetString(126101629), StringTable.GetString(126101629));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126102434), StringTable.GetString(126102434));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126102445), StringTable.GetString(126102445));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126102452), StringTable.GetString(126102452));
        // This maps a second old key onto the same new key as the line above, so its references
        // are appended after the first one's.
        this.MigrateDependency(oldDependencies, StringTable.GetString(126102452), StringTable.GetString(126214209));
        // This must run before the mode is read below, because the mode is taken from the new
        // settings, not the old ones.
        this.MigrateSetting(oldSettings, StringTable.GetString(126102346), StringTable.GetString(126102346));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214216), StringTable.GetString(126214216));
        this.MigrateSetting(oldSettings, StringTable.GetString(126102297), StringTable.GetString(126102297));
        int group, track, linked, trackCount;
        // If the count is missing or not positive, no per-track data is migrated and no count is
        // written.
        if (oldSettings.TryGetValue(StringTable.GetString(126214235), out trackCount)) {
            if (trackCount > 0) {
                int mode = 0;
                this.intSettings.TryGetValue(StringTable.GetString(126102346), out mode);
                group = 1;
                // Tracks are folded into groups, where a link flag of 0 or none starts a new
                // group. For example, with 4 tracks whose flags for tracks 2 to 4 are 1, 0, 1,
                // tracks 1 and 2 form group 1 and tracks 3 and 4 form group 2.
                for (track = 1; track <= trackCount; track++) {
                    if (!oldSettings.TryGetValue(String.Format(StringTable.GetString(126214186), track), out linked)) linked = 0;
                    if (track > 1 && linked == 0) group++;
                    // The first group and the first track use an unnumbered key. Later ones use a
                    // key formatted with the previous and current number.
                    this.MigrateDependency(oldDependencies, group == 1 ? StringTable.GetString(126101674) : String.Format(StringTable.GetString(126101685), group - 1, group), track == 1 ? StringTable.GetString(126101674) : String.Format(StringTable.GetString(126101685), track - 1, track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101572), group), String.Format(StringTable.GetString(126101572), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101584), group), String.Format(StringTable.GetString(126101584), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101597), group), String.Format(StringTable.GetString(126101597), track));
                    this.MigrateDependency(oldDependencies, group == 1 ? StringTable.GetString(126101634) : String.Format(StringTable.GetString(126101645), group - 1, group), track == 1 ? StringTable.GetString(126101634) : String.Format(StringTable.GetString(126101645), track - 1, track));
                    this.MigrateDependency(oldDependencies, group == 1 ? StringTable.GetString(126101658) : String.Format(StringTable.GetString(126101645), group, group - 1), track == 1 ? StringTable.GetString(126101658) : String.Format(StringTable.GetString(126101645), track, track - 1));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126102501), group), String.Format(StringTable.GetString(126102501), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126102512), group), String.Format(StringTable.GetString(126102512), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126102524), group), String.Format(StringTable.GetString(126102524), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101545), group), String.Format(StringTable.GetString(126101545), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101554), group), String.Format(StringTable.GetString(126101554), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101505), group), String.Format(StringTable.GetString(126101505), track));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101517), group), String.Format(StringTable.GetString(126101517), track));
                    // Per-group settings are taken only from a track whose link flag is 0 or
                    // absent, meaning the first track of each group. If track 1 is flagged as
                    // linked, group 1 gets none.
                    if (linked == 0) {
                        // These old keys are not numbered, so every group receives a copy of the
                        // same references.
                        this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101528), group), StringTable.GetString(126214147));
                        this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126101528), group), StringTable.GetString(126214154));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126214164), group), String.Format(StringTable.GetString(126214164), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215157), group), String.Format(StringTable.GetString(126215157), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215128), group), String.Format(StringTable.GetString(126215128), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215101), group), String.Format(StringTable.GetString(126215101), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215063), group), String.Format(StringTable.GetString(126215063), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215025), group), String.Format(StringTable.GetString(126215025), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126214988), group), String.Format(StringTable.GetString(126214988), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126214955), group), String.Format(StringTable.GetString(126214955), track));
                        this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126214974), group), String.Format(StringTable.GetString(126214974), track));
                        // In mode 1 this writes a setting for group 1, or three settings linking
                        // each later group with the previous one.
                        if (mode == 1) {
                            if (group == 1) this.intSettings[StringTable.GetString(126214933)] = 1; else {
                                this.intSettings[String.Format(StringTable.GetString(126214883), group - 1, group)] = 1;
                                this.intSettings[String.Format(StringTable.GetString(126214903), group - 1, group)] = 1;
                                this.intSettings[String.Format(StringTable.GetString(126214903), group, group - 1)] = 1;
                            }
                        }
                    }
                }
                // The new count is the number of groups, which is 2 in the example above.
                this.intSettings[StringTable.GetString(126214235)] = group;
            }
        }
        // The count is marked as handled even when it was absent and nothing was written.
        this.migratedSettings.Add(StringTable.GetString(126214235), null);
    }
    /// <summary>
    /// Takes over a set of general references and settings
    /// </summary>
    private void MigrateGeneralSettings(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies, System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132599));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132545));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132552));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132632));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132578));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126132589));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214859));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214819));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214841));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214801));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214763));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214725));
        this.MigrateSetting(oldSettings, StringTable.GetString(126214750));
    }
    /// <summary>
    /// Takes over a further set of references and settings, including the numbered ones from 3 to 16
    /// </summary>
    private void MigrateLegacySettings(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies, System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105130));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105140));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105150));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105096));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105109));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126105118));
        this.MigrateSetting(oldSettings, StringTable.GetString(126201115));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136879));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136889));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136954));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136900));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136910));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126136923));
        this.MigrateSetting(oldSettings, StringTable.GetString(126201067));
        // This covers 3 to 16 inclusive, fourteen sets in all.
        for (int number = 3; number <= 16; number++) {
            this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126132225), number));
            this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126132237), number));
            this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126133220), number));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126214715), number));
        }
    }
    /// <summary>
    /// Brings content saved by an older format version up to the current format
    /// </summary>
    /// <param name="major">The major version of the saved content</param>
    /// <param name="minor">The minor version of the saved content</param>
    public void UpgradeToVersion(int major, int minor) {
        System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies;
        System.Collections.Generic.SortedDictionary<string, int> oldSettings;
        // The steps run from oldest to newest format. Each one writes settings under the names the
        // next step and the migration helpers read, such as per-track link flags and the count set
        // to 1 further down, so the order must be kept and all of them must precede the dictionary
        // swap. This step applies below 1.2, including any major version 0.
        if (major < 1 || major == 1 && minor < 2) {
            int trackCount = 0;
            if (this.intSettings.TryGetValue(StringTable.GetString(126214235), out trackCount)) {
                if (trackCount > 1) {
                    int interval = 0;
                    if (this.intSettings.TryGetValue(StringTable.GetString(126214669), out interval)) {
                        if (interval > 1) {
                            // With interval 4 and 8 tracks, tracks 1 and 5 get flag 0 and start a
                            // group, and the rest get 1. If the interval exceeds the track count,
                            // only track 1 gets 0.
                            for (int track = 1; track <= trackCount; track++) this.intSettings[String.Format(StringTable.GetString(126214186), track)] = (track % interval == 1) ? 0 : 1;
                        }
                    }
                }
            }
            // The interval setting is removed even when it was not used.
            this.intSettings.Remove(StringTable.GetString(126214669));
        }
        if (major < 1 || major == 1 && minor < 3) {
            foreach (string key in this.dependencies.Keys) {
                // The first dependency key with this prefix sets the three settings once, and
                // further matches change nothing. MigrateMarkerSettings later reads the first of
                // these as its count.
                if (key.StartsWith(StringTable.GetString(126215648))) {
                    this.intSettings[StringTable.GetString(126121592)] = 1;
                    this.intSettings[StringTable.GetString(126121546)] = 1;
                    this.intSettings[StringTable.GetString(126121509)] = 127;
                    break;
                }
            }
        }
        if (major < 1 || major == 1 && minor < 6) {
            int mode;
            int trackCount;
            // Both settings are required, otherwise no track is touched. The mode setting is
            // removed below either way.
            if (this.intSettings.TryGetValue(StringTable.GetString(126215659), out mode) && this.intSettings.TryGetValue(StringTable.GetString(126214235), out trackCount)) {
                for (int track = 1; track <= trackCount; track++) {
                    // In mode 0 the first per-track setting becomes 1. In mode 2 the second and
                    // third become 1.
                    if (mode == 2) {
                        this.intSettings[String.Format(StringTable.GetString(126215157), track)] = 1;
                        this.intSettings[String.Format(StringTable.GetString(126215128), track)] = 1;
                    }
                    if (mode == 0) this.intSettings[String.Format(StringTable.GetString(126214164), track)] = 1;
                    int flag;
                    // A track whose first setting is 1 always ends with the third at 0, even when
                    // mode 2 has just set it to 1.
                    if (this.intSettings.TryGetValue(String.Format(StringTable.GetString(126214164), track), out flag) && flag == 1) {
                        this.intSettings[String.Format(StringTable.GetString(126215128), track)] = 0;
                    }
                }
            }
            this.intSettings.Remove(StringTable.GetString(126215659));
        }
        if (major < 2) {
            // The old dictionaries become the sources, and the new ones start empty. Anything the
            // helpers below do not take over is dropped.
            oldDependencies = this.dependencies;
            oldSettings = this.intSettings;
            this.dependencies = new System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>>();
            this.intSettings = new System.Collections.Generic.SortedDictionary<string, int>();
            // The tracking tables are created only here, and the Migrate helpers depend on them.
            this.migratedDependencies = new Dictionary<string, Object>();
            this.migratedSettings = new Dictionary<string, Object>();
            this.MigrateTrackSettings(oldDependencies, oldSettings);
            this.MigrateMarkerSettings(oldDependencies, oldSettings);
            this.MigrateGeneralSettings(oldDependencies, oldSettings);
            this.MigrateOutputSettings(oldDependencies, oldSettings);
            this.MigrateLegacySettings(oldDependencies, oldSettings);
            this.MigrateChannelSettings(oldSettings);
        }
        // The flag is set for any version other than 2.8, newer ones included: 2.7 and 3.0 set it,
        // 2.8 does not. Only ClearFlags resets it.
        if (major != GetBaseVersion() || major == GetBaseVersion() && minor != GetLatestVersion()) this.requiresUpgrade = true;
    }
    /// <summary>
    /// Takes over the numbered references and settings counted by a setting
    /// </summary>
    private void MigrateMarkerSettings(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies, System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        this.MigrateDependency(oldDependencies, StringTable.GetString(126121664));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126121677));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126121686));
        this.MigrateSetting(oldSettings, StringTable.GetString(126201098));
        int count;
        // The count is read from the old settings. A missing or non-positive count skips the
        // numbered items and writes no count.
        if (oldSettings.TryGetValue(StringTable.GetString(126121592), out count)) {
            if (count > 0) {
                for (int number = 1; number <= count; number++) {
                    // Number 1 uses an unnumbered key. Later numbers use keys formatted with the
                    // previous and current number, in both directions.
                    this.MigrateDependency(oldDependencies, number == 1 ? StringTable.GetString(126121632) : String.Format(StringTable.GetString(126121654), number - 1, number));
                    this.MigrateDependency(oldDependencies, number == 1 ? StringTable.GetString(126121645) : String.Format(StringTable.GetString(126121654), number, number - 1));
                    this.MigrateDependency(oldDependencies, String.Format(StringTable.GetString(126121609), number));
                    this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215674), number));
                    this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215639), number));
                }
                this.intSettings[StringTable.GetString(126121592)] = count;
            }
        }
        // The count is marked as handled even when it was absent.
        this.migratedSettings.Add(StringTable.GetString(126121592), null);
    }
    /// <summary>
    /// Takes over the numbered settings of channels 1 to 16
    /// </summary>
    private void MigrateChannelSettings(System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        for (int channel = 1; channel <= 16; channel++) {
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215600), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215556), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215579), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215534), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215493), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215512), channel));
            this.MigrateSetting(oldSettings, String.Format(StringTable.GetString(126215471), channel));
        }
    }
    /// <summary>
    /// Drops the serialized stream, marks referenced samples and rebuilds the ordered list of all names
    /// </summary>
    public void RebuildNameList() {
        this.cachedStream = null;
        foreach (AudioTrack entry in this.entries.Values) {
            // The flag serves as a referenced marker. It is reset on every entry here, so any
            // value given when a sample was added is lost.
            entry.SetIsDefault(false);
        }
        this.allNames.Clear();
        // Contained names come first, then referenced names that are not contained, each added
        // once.
        this.allNames.AddRange(this.entries.Keys);
        foreach (System.Collections.Generic.List<string> names in dependencies.Values) {
            foreach (string name in names) {
                AudioTrack entry;
                if (this.entries.TryGetValue(name, out entry)) {
                    entry.SetIsDefault(true);
                    // Only the direct parent of a referenced sample is marked, not earlier
                    // ancestors.
                    if (entry.HasParent()) entry.GetParent().SetIsDefault(true);
                }
                else if (!this.allNames.Contains(name)) this.allNames.Add(name);
            }
        }
        System.OperatingSystem system;
        {
            system = System.Environment.OSVersion;
            // On NT 5.1 or later the list is sorted with SafeStringComparer, elsewhere with the
            // default string comparison, so the order can differ between platforms.
            if (system.Platform != System.PlatformID.Win32NT || system.Version < new System.Version(5, 1)) this.allNames.Sort();
            else this.allNames.Sort(new SafeStringComparer());
            // The revision increases once per rebuild, letting holders of the name list detect a
            // change.
            revision++;
        }
    }
    /// <summary>
    /// Takes over a set of output references and settings
    /// </summary>
    private void MigrateOutputSettings(System.Collections.Generic.SortedDictionary<string, System.Collections.Generic.List<string>> oldDependencies, System.Collections.Generic.SortedDictionary<string, int> oldSettings) {
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215426));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215436));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215446));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215392));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215402));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215412));
        this.MigrateDependency(oldDependencies, StringTable.GetString(126215423));
        this.MigrateSetting(oldSettings, StringTable.GetString(126215369));
        this.MigrateSetting(oldSettings, StringTable.GetString(126215386));
        this.MigrateSetting(oldSettings, StringTable.GetString(126215342));
    }
}
