using System.IO;
using System.Collections.Generic;
using ObveZa.Sound;
using ObveZa.Sound.Audio;

internal static class ObjectStreamWriter {
    /// <summary>
    /// Each writer packs its parameters into an array in declaration order and takes a fresh lease
    /// for a single call, so the order of the arguments must match what the named target expects.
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
    public static void WriteProjectStream(SampleLibrary library, Stream stream) {
        object[] args = new object[] { library, stream };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'TC4[DD%", args);
    }

    private static void WriteSectionA(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, stream, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Qf?pR+H", args);
    }

    private static void WriteSectionB(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, stream, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Sd'gY/R", args);
    }

    private static void WriteSectionByIndex(SampleLibrary library, Stream stream, int value) {
        object[] args = new object[] { library, stream, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'QY@mNFK", args);
    }

    private static void WriteSectionC(SampleLibrary library, Stream stream, Dictionary<string, int> indices, int value) {
        object[] args = new object[] { library, stream, indices, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'QW`BcgX", args);
    }

    /// <summary>
    /// The result is unboxed to int, so a null result throws NullReferenceException and a boxed
    /// value of any other type throws InvalidCastException.
    /// </summary>
    private static int ResolveEntry(SampleLibrary library, string name, int value) {
        object[] args = new object[] { library, name, value };
        return (int)SharedStreamHolder.AcquireLease().InvokeFunction(SharedStreamHolder.GetStream(), "6q'Rs+[JF^", args);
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

    private static void WriteIndexTable(SampleLibrary library, Stream stream, Dictionary<string, int> indices) {
        object[] args = new object[] { library, stream, indices };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Sca?`-[", args);
    }

    private static void WriteValue(Stream stream, int value) {
        object[] args = new object[] { stream, value };
        SharedStreamHolder.AcquireLease().Invoke(SharedStreamHolder.GetStream(), "6q'Sb)F-VV", args);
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
