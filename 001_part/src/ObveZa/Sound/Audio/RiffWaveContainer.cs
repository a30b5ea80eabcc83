using System;
using System.IO;
using System.Text;

namespace ObveZa.Sound.Audio
{
	/// <summary>
	/// How a sample is stored: Unsigned 8 bit, Signed 16 bit, ADPCM 4 bit.
	/// </summary>
	public enum Encodings
	{
		Unsigned,
		Signed,
		ADPCM
	}

	/// <summary>
	/// The PCM audio of a RIFF WAVE file: 8 bit unsigned or 16 bit signed samples, interleaved by
	/// channel. A file that fails to load leaves the container in its error state.
	/// </summary>
	internal sealed class RiffWaveContainer
	{
		private int[] samples = new int[0];
		private Exception thrownException;

		public int Channels { get; private set; }
		public int SampleRate { get; private set; }
		/// <summary>Bits per sample, 8 or 16.</summary>
		public int Definition { get; private set; }
		/// <summary>Sample frames (one sample per channel each).</summary>
		public int SamplesCount { get { return Channels == 0 ? 0 : samples.Length / Channels; } }
		public TimeSpan Duration { get { return SampleRate == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((double)SamplesCount / SampleRate); } }
		public bool IsInErrorState { get { return thrownException != null; } }
		/// <summary>Shannon entropy of the 8 bit sample values, in bits per sample (0 to 8).</summary>
		public double Entropy { get; private set; }

		public RiffWaveContainer(string path)
		{
			try
			{
				using (FileStream stream = File.OpenRead(path)) Read(new BinaryReader(stream));
			}
			catch (Exception e)
			{
				thrownException = e;
			}
		}

		private RiffWaveContainer(int channels, int rate, int bits, int[] samples)
		{
			Channels = channels;
			SampleRate = rate;
			Definition = bits;
			this.samples = samples;
			Entropy = ComputeEntropy();
		}

		public Exception GetThrownException()
		{
			return thrownException;
		}

		/// <summary>The sample of the first channel in frame index, as an 8 bit unsigned value (0 to 255).</summary>
		public int GetSample(int index)
		{
			int s = samples[index * Channels];
			return Definition == 8 ? s : (s >> 8) + 128;
		}

		private void Read(BinaryReader reader)
		{
			if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF") throw new InvalidDataException();
			reader.ReadInt32();
			if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE") throw new InvalidDataException();
			byte[] data = null;
			while (data == null)
			{
				string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
				int size = reader.ReadInt32();
				if (id == "fmt ")
				{
					byte[] fmt = reader.ReadBytes(size);
					if (BitConverter.ToInt16(fmt, 0) != 1) throw new NotSupportedException();
					Channels = BitConverter.ToInt16(fmt, 2);
					SampleRate = BitConverter.ToInt32(fmt, 4);
					Definition = BitConverter.ToInt16(fmt, 14);
					if (Channels < 1 || (Definition != 8 && Definition != 16)) throw new NotSupportedException();
				}
				else if (id == "data" && Channels > 0)
				{
					data = reader.ReadBytes(size);
				}
				else
				{
					reader.ReadBytes(size + (size & 1));
				}
			}
			int width = Definition / 8;
			samples = new int[data.Length / width / Channels * Channels];
			for (int i = 0; i < samples.Length; i++)
				samples[i] = width == 1 ? data[i] : BitConverter.ToInt16(data, i * 2);
			Entropy = ComputeEntropy();
		}

		private double ComputeEntropy()
		{
			if (samples.Length == 0) return 0;
			int[] counts = new int[256];
			foreach (int s in samples) counts[Definition == 8 ? s : (s >> 8) + 128]++;
			double entropy = 0;
			foreach (int c in counts)
			{
				if (c == 0) continue;
				double p = (double)c / samples.Length;
				entropy -= p * Math.Log(p, 2);
			}
			return entropy;
		}

		/// <summary>Bytes the audio takes in the given encoding, channels and rate.</summary>
		public int GetEstimatedDataLength(Encodings encoding, int channels, int rate)
		{
			long frames = SampleRate == 0 ? 0 : (long)SamplesCount * rate / SampleRate;
			long count = frames * channels;
			switch (encoding)
			{
				case Encodings.Signed: return (int)(count * 2);
				case Encodings.ADPCM: return (int)((count + 1) / 2);
				default: return (int)count;
			}
		}

		/// <summary>
		/// A copy in the given encoding (Unsigned 8 bit or Signed 16 bit), channel count and rate,
		/// by linear interpolation at the given volume in percent.
		/// </summary>
		public RiffWaveContainer Resample(Encodings encoding, int channels, int rate, int volume)
		{
			if (encoding == Encodings.ADPCM || channels < 1 || rate < 1) throw new ArgumentOutOfRangeException();
			int frames = SampleRate == 0 ? 0 : (int)((long)SamplesCount * rate / SampleRate);
			int[] result = new int[frames * channels];
			for (int f = 0; f < frames; f++)
			{
				double position = (double)f * SampleRate / rate;
				int left = Math.Min((int)position, SamplesCount - 1);
				int right = Math.Min(left + 1, SamplesCount - 1);
				double fraction = position - left;
				for (int c = 0; c < channels; c++)
				{
					int source = Math.Min(c, Channels - 1);
					double value = Normal(samples[left * Channels + source]) * (1 - fraction) + Normal(samples[right * Channels + source]) * fraction;
					value = Math.Max(-1, Math.Min(1, value * volume / 100));
					result[f * channels + c] = encoding == Encodings.Unsigned ? (int)Math.Round(value * 127) + 128 : (int)Math.Round(value * 32767);
				}
			}
			return new RiffWaveContainer(channels, rate, encoding == Encodings.Unsigned ? 8 : 16, result);
		}

		/// <summary>Writes the audio as a RIFF WAVE file.</summary>
		public void Save(Stream stream)
		{
			int width = Definition / 8;
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(Encoding.ASCII.GetBytes("RIFF"));
			writer.Write(36 + samples.Length * width);
			writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)Channels);
			writer.Write(SampleRate);
			writer.Write(SampleRate * Channels * width);
			writer.Write((short)(Channels * width));
			writer.Write((short)Definition);
			writer.Write(Encoding.ASCII.GetBytes("data"));
			writer.Write(samples.Length * width);
			foreach (int sample in samples)
			{
				if (width == 1) writer.Write((byte)sample); else writer.Write((short)sample);
			}
			writer.Flush();
		}

		private double Normal(int sample)
		{
			return Definition == 8 ? (sample - 128) / 128.0 : sample / 32768.0;
		}
	}
}
