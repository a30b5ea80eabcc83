using System.IO;
using System.Collections.Generic;
using ObveZa.Sound;
using ObveZa.Sound.Audio;

internal static class ObjectStreamWriter {
    /// <summary>
    /// The writers still left to the virtual machine pack their parameters into an array in
    /// declaration order and take a fresh lease for a single call, so the order of the arguments
    /// must match what the named target expects. WriteProjectStream and the writers it calls write
    /// directly.
    /// </summary>
    private static void WriteTracksA(SampleLibrary library, List<AudioTrack> tracks, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, tracks, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'T>r'<Y:", args);
    }

    private static void WriteTracksB(SampleLibrary library, List<AudioTrack> tracks, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, tracks, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'T*;aE`;", args);
    }

    private static void WriteTracksC(SampleLibrary library, List<AudioTrack> tracks, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, tracks, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'T*$pd3I", args);
    }

    private static void WriteNamedTracksA(SampleLibrary library, string name, List<AudioTrack> tracks, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, name, tracks, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'RN2*jPr", args);
    }

    private static void WriteNamedTracksB(SampleLibrary library, string name, List<AudioTrack> tracks, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, name, tracks, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Sa>sUeE", args);
    }

    private static void WriteTrackIndex(SampleLibrary library, List<AudioTrack> tracks, Dictionary<string, int> indices) {
        object[] args = new object[] { library, tracks, indices };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'SV%7*<J", args);
    }

    /// <summary>
    /// Entry point that writes a whole project to the stream; it is the only public member here.
    /// </summary>
    /// <remarks>The image (every value 4 bytes big-endian, a name its UTF-8 length then its bytes): the format
    /// version (base, latest) and block size; the index table; section 1 the byte overrides (index,
    /// value), section 2 the integer settings (name, value), section 3 the references (key, count,
    /// sample indices), each as tag, count, items; then the samples of each track without parent.</remarks>
    public static void WriteProjectStream(SampleLibrary library, Stream stream) {
        Dictionary<string, int> indices = new Dictionary<string, int>();
        WriteValue(stream, SampleLibrary.GetBaseVersion());
        WriteValue(stream, SampleLibrary.GetLatestVersion());
        WriteValue(stream, library.GetBlockSize());
        WriteIndexTable(library, stream, indices);
        WriteSectionA(library, stream, indices, 1);
        WriteSectionB(library, stream, indices, 2);
        WriteSectionC(library, stream, indices, 3);
        foreach (AudioTrack track in library.GetEntries().Values) {
            if (!track.HasParent()) WriteSamples(stream, track.GetWaveContainer());
        }
    }

    private static void WriteSectionA(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        WriteValue(stream, value);
        WriteValue(stream, library.GetByteOverrides().Count);
        foreach (KeyValuePair<int, byte> item in library.GetByteOverrides()) {
            WriteValue(stream, item.Key);
            WriteValue(stream, item.Value);
        }
    }

    private static void WriteSectionB(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        WriteValue(stream, value);
        WriteValue(stream, library.GetIntSettings().Count);
        foreach (KeyValuePair<string, int> item in library.GetIntSettings()) {
            WriteName(stream, item.Key);
            WriteValue(stream, item.Value);
        }
    }

    private static void WriteSectionByIndex(SampleLibrary library, Stream stream, int value) {
        object[] args = new object[] { library, stream, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'QY@mNFK", args);
    }

    /// <summary>
    /// A referenced name no track holds is written as -1.
    /// </summary>
    private static void WriteSectionC(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        WriteValue(stream, value);
        WriteValue(stream, library.GetDependencies().Count);
        foreach (KeyValuePair<string, List<string>> item in library.GetDependencies()) {
            WriteName(stream, item.Key);
            WriteValue(stream, item.Value.Count);
            foreach (string name in item.Value) {
                int index;
                WriteValue(stream, indices.TryGetValue(name, out index) ? index : -1);
            }
        }
    }

    /// <summary>
    /// The index of the named entry in name order, or value when no entry has that name.
    /// </summary>
    private static int ResolveEntry(SampleLibrary library, string name, int value) {
        int index = 0;
        foreach (string entry in library.GetEntries().Keys) {
            if (entry == name) return index;
            index++;
        }
        return value;
    }

    private static void WriteNamedSectionA(SampleLibrary library, Stream stream, string name, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, stream, name, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Qda$E$Z", args);
    }

    /// <summary>
    /// The indices and value parameters are in the reverse order from the other named section
    /// writers, and the array keeps that order.
    /// </summary>
    private static void WriteNamedSectionB(SampleLibrary library, Stream stream, string name, int value, Dictionary<string, int> indices) {
        object[] args = new object[] { library, stream, name, value, indices };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'RV,!eO_", args);
    }

    private static void WriteNamedSectionC(SampleLibrary library, Stream stream, string name, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, stream, name, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'R$BgG'Q", args);
    }

    /// <summary>
    /// The track count, then per track (in name order, which gives its index): name, volume, index
    /// of its parent or -1, and its wave's channels, rate, bits and sample count.
    /// </summary>
    private static void WriteIndexTable(SampleLibrary library, Stream stream, Dictionary<string, int> indices) {
        WriteValue(stream, library.GetEntries().Count);
        foreach (AudioTrack track in library.GetEntries().Values) {
            indices.Add(track.GetName(), indices.Count);
            RiffWaveContainer wave = track.GetWaveContainer();
            WriteName(stream, track.GetName());
            WriteValue(stream, track.GetVolume());
            WriteValue(stream, track.HasParent() ? ResolveEntry(library, track.GetParent().GetName(), -1) : -1);
            WriteValue(stream, wave.Channels);
            WriteValue(stream, wave.SampleRate);
            WriteValue(stream, wave.Definition);
            WriteValue(stream, wave.SamplesCount);
        }
    }

    private static void WriteValue(Stream stream, int value) {
        stream.WriteByte((byte)(value >> 24));
        stream.WriteByte((byte)(value >> 16));
        stream.WriteByte((byte)(value >> 8));
        stream.WriteByte((byte)value);
    }

    private static void WriteName(Stream stream, string name) {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);
        WriteValue(stream, bytes.Length);
        stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// One byte per sample, in index order; a container with zero samples writes nothing. If
    /// GetSample returns a wider integer, the unchecked cast keeps only the low 8 bits, so 300 is
    /// written as 44.
    /// </summary>
    private static void WriteSamples(Stream stream, RiffWaveContainer container) {
        for (int i = 0; i < container.SamplesCount; i++) {
            stream.WriteByte((byte)container.GetSample(i));
        }
    }
}
