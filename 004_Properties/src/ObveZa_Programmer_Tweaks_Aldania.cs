// MessageVerifier stays out of the build: its cipher family (KeyContainer, KeyHeader, CipherKey,
// PayloadEncryptor, Envelope) stands in no part and nothing calls it.
#if OBFUSCATOR_CIPHERS
internal static class MessageVerifier
{
	private static KeyContainer keyContainer;
	private static bool initialized;
	private static readonly CipherKey exponent=CipherKey.FromValue(65537ul);
	private static readonly byte[] modulus=GetModulus();
	private static readonly object sync=new object();
	private static void EnsureInitialized()
	{
		if(initialized)
		{
			return;
		}
		lock(sync)
		{
			if(initialized)
			{
				return;
			}
			CipherKey modulusKey=new CipherKey(1,modulus);
			KeyHeader header=new KeyHeader(false,modulusKey,exponent);
			keyContainer=new KeyContainer(true,header,false);
			initialized=true;
		}
	}
	private static byte[] GetModulus()
	{
		return null;
	}
	public static bool Verify(object value,byte[] expected,ulong sequence)
	{
		if(expected==null)
		{
			return false;
		}
		if(value==null)
		{
			return false;
		}
		EnsureInitialized();
		byte[] actual=PayloadEncryptor.EncryptObject(value,sequence,keyContainer,null);
		return AreEqual(expected,actual);
	}
	private static bool AreEqual(byte[] first,byte[] second)
	{
		if(first.Length!=second.Length)
		{
			return false;
		}
		for(int i=0;i<first.Length;i++)
		{
			if(first[i]!=second[i])
			{
				return false;
			}
		}
		return true;
	}
	public static byte[] Protect(object[] values,byte[] key,ulong sequence)
	{
		if(values==null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520124879));
		}
		if(key==null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520124884));
		}
		byte[] data;
		using(System.IO.MemoryStream stream=new System.IO.MemoryStream())
		{
			for(int i=0;i<values.Length;i++)
			{
				byte[] chunk=PayloadEncryptor.Serialize(values[i]);
				stream.Write(chunk,0,chunk.Length);
			}
			data=stream.ToArray();
		}
		Envelope envelope=new Envelope(data,(long)sequence);
		return envelope.Seal(key);
	}
}
#endif
internal sealed class ProbePacket : AsyncResultBase
{
	public ProbePacket(bool noReply):base(noReply)
	{
	}
	public override int WriteHeader(byte[] buffer,int offset)
	{
		buffer[offset++]=131;
		buffer[offset++]=0;
		buffer[offset++]=33;
		return offset;
	}
}
internal sealed class Transport
{
	private System.ComponentModel.AsyncOperation asyncOperation;
	private AsyncResultBase pending;
	private byte? lastHeader;
	private byte? lastSequence;
	private bool finished;
	private bool connected;
	public byte sequence;
	private bool stopRequested;
	private System.EventHandler stateChanged;
	public Channel port=new Channel(5840,1665);
	private System.Threading.EventWaitHandle responseEvent=new System.Threading.EventWaitHandle(false,System.Threading.EventResetMode.ManualReset);
	private System.Threading.EventWaitHandle queueEvent=new System.Threading.EventWaitHandle(false,System.Threading.EventResetMode.ManualReset);
	private object queueLock=new object();
	private int timeout=100;
	private System.Collections.Generic.Queue<AsyncResultBase> queue=new System.Collections.Generic.Queue<AsyncResultBase>();
	public Transport()
	{
		asyncOperation=System.ComponentModel.AsyncOperationManager.CreateOperation(null);
		Start();
	}
	public void AddStateChanged(System.EventHandler handler)
	{
		System.EventHandler current=stateChanged;
		System.EventHandler previous;
		do
		{
			previous=current;
			System.EventHandler combined=(System.EventHandler)System.Delegate.Combine(previous,handler);
			current=System.Threading.Interlocked.CompareExchange(ref stateChanged,combined,previous);
		}while(current!=previous);
	}
	public void RemoveStateChanged(System.EventHandler handler)
	{
		System.EventHandler current=stateChanged;
		System.EventHandler previous;
		do
		{
			previous=current;
			System.EventHandler remaining=(System.EventHandler)System.Delegate.Remove(previous,handler);
			current=System.Threading.Interlocked.CompareExchange(ref stateChanged,remaining,previous);
		}while(current!=previous);
	}
	public bool IsFinished()
	{
		return finished;
	}
	public bool CanStop()
	{
		if(!stopRequested)
		{
			return false;
		}
		return !finished;
	}
	public bool IsConnected()
	{
		return connected;
	}
	public int GetTimeout()
	{
		return timeout;
	}
	public void SetTimeout(int value)
	{
		if(value<10||value>1000)
		{
			throw new System.ArgumentOutOfRangeException(StringResolver.ResolveString(-520116844));
		}
		timeout=value;
	}
	private static bool IsChecksumValid(byte[] frame)
	{
		byte checksum=0;
		int i=0;
		while(i<(frame[0]&63))
		{
			checksum^=frame[i];
			i++;
		}
		return frame[frame[0]&63]==checksum;
	}
	public void Stop()
	{
		lock(queueLock)
		{
			stopRequested=true;
			queueEvent.Set();
		}
	}
	private void Start()
	{
		port.DeviceAttached+=new System.EventHandler(OnDeviceAttached);
		port.DeviceDetached+=new System.EventHandler(OnDeviceDetached);
		port.ReportReceived+=new CommandHandler(OnPayloadReceived);
		new System.Threading.Thread(new System.Threading.ThreadStart(Run)){Priority=System.Threading.ThreadPriority.Highest}.Start();
	}
	public static void ApplyChecksum(byte[] frame)
	{
		byte checksum=0;
		int i=0;
		while(i<(frame[0]&63))
		{
			checksum^=frame[i];
			i++;
		}
		frame[frame[0]&63]=checksum;
	}
	private void OnPayloadReceived(object sender,PayloadEventArgs e)
	{
		if(IsChecksumValid(e.GetPayload())&&((!lastSequence.HasValue||e.GetPayload()[1]!=lastSequence.Value)||lastHeader.HasValue&&e.GetPayload()[0]!=lastHeader.Value))
		{
			lastSequence=e.GetPayload()[1];
			lastHeader=e.GetPayload()[0];
			if(pending!=null)
			{
				if(e.GetPayload()[1]==pending.NextByte())
				{
					if(e.GetPayload()[0]==67&&e.GetPayload()[2]==16)
					{
						pending.Complete();
						return;
					}
					if(!pending.CompletedSynchronously())
					{
						byte[] response=new byte[(e.GetPayload()[0]&63)+1];
						System.Array.Copy(e.GetPayload(),0,response,0,response.Length);
						pending.SetResult(response);
					}
					pending=null;
					responseEvent.Set();
				}
			}
		}
	}
	private void OnDeviceAttached(object sender,System.EventArgs e)
	{
		asyncOperation.Post(OnStateChanged,true);
	}
	private void OnDeviceDetached(object sender,System.EventArgs e)
	{
		lastSequence=null;
		lastHeader=null;
		asyncOperation.Post(OnStateChanged,false);
	}
	private void OnStateChanged(object state)
	{
		connected=(bool)state;
		if(stateChanged!=null)
		{
			stateChanged.Invoke(this,new System.EventArgs());
		}
	}
	public void ProcessWindowMessage(ref System.Windows.Forms.Message message)
	{
		port.ProcessMessage(ref message);
	}
	public void ProcessMessageHandle(System.IntPtr handle)
	{
		port.RegisterHandle(handle);
	}
	public bool IsReady()
	{
		return port.IsOpen();
	}
	public void SendAndWait(AsyncResultBase request)
	{
		if(request==null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520116849));
		}
		lock(queueLock)
		{
			queue.Enqueue(request);
			queueEvent.Set();
		}
		request.WaitHandle().WaitOne(GetTimeout()*request.HeaderLength());
	}
	public void Send(AsyncResultBase request)
	{
		if(request==null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(-520116849));
		}
		lock(queueLock)
		{
			queue.Enqueue(request);
			queueEvent.Set();
		}
	}
	private void Run()
	{
		AsyncResultBase request;
		try
		{
			while(!stopRequested)
			{
				lock(queueLock)
				{
					if(queue.Count>0)
					{
						request=queue.Dequeue();
					}
					else
					{
						request=null;
						if(!stopRequested)
						{
							queueEvent.Reset();
						}
					}
				}
				if(request!=null)
				{
					byte[] frame;
					if(lastSequence.HasValue)
					{
						sequence=(byte)(lastSequence.Value+1);
					}
					frame=new byte[port.GetReportLength()-1];
					request.WriteHeader(frame,0);
					frame[1]=sequence;
					ApplyChecksum(frame);
					request.SetStart(frame[1]);
					if(!request.IsRetained())
					{
						pending=request;
					}
					else
					{
						pending=null;
					}
					responseEvent.Reset();
					port.Write(frame);
					if(!request.IsRetained())
					{
						responseEvent.WaitOne(timeout*request.HeaderLength());
					}
				}
				else
				{
					queueEvent.WaitOne();
				}
			}
			finished=true;
			stopRequested=false;
		}
		catch(System.Exception)
		{
			finished=true;
			stopRequested=false;
		}
	}
}
internal sealed class CloneableValue : Copyable
{
	private object value;
	public object GetValue()
	{
		return value;
	}
	public void SetValue(object newValue)
	{
		value=newValue;
	}
	public override object Value
	{
		get
		{
			return GetValue();
		}
		set
		{
			SetValue(value);
		}
	}
	public override Copyable Clone()
	{
		CloneableValue copy=new CloneableValue();
		copy.SetValue(value);
		copy.SetTag(GetTag());
		return copy;
	}
	public override Copyable CopyFrom(Copyable source)
	{
		this.SetTag(source.GetTag());
		SetValue(source.Value);
		return this;
	}
}
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder","4.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class Resources2
{
	private static System.Resources.ResourceManager resourceManager;
	private static System.Globalization.CultureInfo resourceCulture;
	internal static System.Resources.ResourceManager ResourceManager()
	{
		if(resourceManager==null)
		{
			resourceManager=new System.Resources.ResourceManager(StringResolver.ResolveString(-520115094),typeof(Resources2).Assembly);
		}
		return resourceManager;
	}
	internal static System.Globalization.CultureInfo Culture()
	{
		return resourceCulture;
	}
	internal static void SetCulture(System.Globalization.CultureInfo culture)
	{
		resourceCulture=culture;
	}
	internal static System.Drawing.Bitmap ResourceImage01()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520115099),resourceCulture);
	}
	internal static string ResourceText01()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115054),resourceCulture);
	}
	internal static string ResourceText02()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115012),resourceCulture);
	}
	internal static string ResourceText03()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115036),resourceCulture);
	}
	internal static string ResourceText04()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114997),resourceCulture);
	}
	internal static string ResourceText05()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114957),resourceCulture);
	}
	internal static string ResourceText06()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114919),resourceCulture);
	}
	internal static string ResourceText07()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114930),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage02()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114890),resourceCulture);
	}
	internal static string ResourceText08()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114909),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage03()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114861),resourceCulture);
	}
	internal static string ResourceText09()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114865),resourceCulture);
	}
	internal static string ResourceText10()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114826),resourceCulture);
	}
	internal static string ResourceText11()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114787),resourceCulture);
	}
	internal static string ResourceText12()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114813),resourceCulture);
	}
	internal static string ResourceText13()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114776),resourceCulture);
	}
	internal static string ResourceText14()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114735),resourceCulture);
	}
	internal static string ResourceText15()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114696),resourceCulture);
	}
	internal static string ResourceText16()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114706),resourceCulture);
	}
	internal static string ResourceText17()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114680),resourceCulture);
	}
	internal static string ResourceText18()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114629),resourceCulture);
	}
	internal static string ResourceText19()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114655),resourceCulture);
	}
	internal static string ResourceText20()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114605),resourceCulture);
	}
	internal static string ResourceText21()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114568),resourceCulture);
	}
	internal static string ResourceText22()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114578),resourceCulture);
	}
	internal static string ResourceText23()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114542),resourceCulture);
	}
	internal static string ResourceText24()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114503),resourceCulture);
	}
	internal static string ResourceText25()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114516),resourceCulture);
	}
	internal static string ResourceText26()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114478),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage04()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520117661),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage05()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114439),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage06()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520117624),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage07()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114442),resourceCulture);
	}
	internal static string ResourceText27()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114462),resourceCulture);
	}
	internal static string ResourceText28()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114412),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage08()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114426),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage09()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114392),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage10()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114342),resourceCulture);
	}
	internal static string ResourceText29()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114347),resourceCulture);
	}
	internal static System.Drawing.Icon ResourceIcon01()
	{
		return(System.Drawing.Icon)ResourceManager().GetObject(StringResolver.ResolveString(-520114363),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage11()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114320),resourceCulture);
	}
	internal static string ResourceText30()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114334),resourceCulture);
	}
	internal static string ResourceText31()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114290),resourceCulture);
	}
	internal static string ResourceText32()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114263),resourceCulture);
	}
	internal static string ResourceText33()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114217),resourceCulture);
	}
	internal static string ResourceText34()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114234),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage12()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520114189),resourceCulture);
	}
	internal static string ResourceText35()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520114205),resourceCulture);
	}
	internal static string ResourceText36()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116216),resourceCulture);
	}
	internal static string ResourceText37()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116162),resourceCulture);
	}
	internal static string ResourceText38()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116187),resourceCulture);
	}
	internal static string ResourceText39()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116160),resourceCulture);
	}
	internal static string ResourceText40()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116116),resourceCulture);
	}
	internal static string ResourceText41()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116074),resourceCulture);
	}
	internal static string ResourceText42()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116048),resourceCulture);
	}
	internal static string ResourceText43()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116008),resourceCulture);
	}
	internal static string ResourceText44()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520116032),resourceCulture);
	}
	internal static string ResourceText45()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115980),resourceCulture);
	}
	internal static string ResourceText46()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115941),resourceCulture);
	}
	internal static string ResourceText47()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115954),resourceCulture);
	}
	internal static string ResourceText48()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115916),resourceCulture);
	}
	internal static string ResourceText49()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115877),resourceCulture);
	}
	internal static string ResourceText50()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115904),resourceCulture);
	}
	internal static string ResourceText51()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115864),resourceCulture);
	}
	internal static string ResourceText52()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115812),resourceCulture);
	}
	internal static string ResourceText53()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115837),resourceCulture);
	}
	internal static string ResourceText54()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115797),resourceCulture);
	}
	internal static string ResourceText55()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115746),resourceCulture);
	}
	internal static string ResourceText56()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115776),resourceCulture);
	}
	internal static string ResourceText57()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115723),resourceCulture);
	}
	internal static string ResourceText58()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115687),resourceCulture);
	}
	internal static string ResourceText59()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115700),resourceCulture);
	}
	internal static string ResourceText60()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115662),resourceCulture);
	}
	internal static string ResourceText61()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115623),resourceCulture);
	}
	internal static string ResourceText62()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115648),resourceCulture);
	}
	internal static string ResourceText63()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115594),resourceCulture);
	}
	internal static string ResourceText64()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115555),resourceCulture);
	}
	internal static string ResourceText65()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115581),resourceCulture);
	}
	internal static string ResourceText66()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115539),resourceCulture);
	}
	internal static string ResourceText67()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115504),resourceCulture);
	}
	internal static string ResourceText68()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115514),resourceCulture);
	}
	internal static string ResourceText69()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115480),resourceCulture);
	}
	internal static string ResourceText70()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115427),resourceCulture);
	}
	internal static string ResourceText71()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115453),resourceCulture);
	}
	internal static string ResourceText72()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115401),resourceCulture);
	}
	internal static string ResourceText73()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115362),resourceCulture);
	}
	internal static string ResourceText74()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115391),resourceCulture);
	}
	internal static string ResourceText75()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115337),resourceCulture);
	}
	internal static string ResourceText76()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115298),resourceCulture);
	}
	internal static string ResourceText77()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115265),resourceCulture);
	}
	internal static string ResourceText78()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115233),resourceCulture);
	}
	internal static System.Drawing.Bitmap ResourceImage13()
	{
		return(System.Drawing.Bitmap)ResourceManager().GetObject(StringResolver.ResolveString(-520115214),resourceCulture);
	}
	internal static string ResourceText79()
	{
		return ResourceManager().GetString(StringResolver.ResolveString(-520115231),resourceCulture);
	}
}
internal abstract class PropertyBase : Attribute
{
	private System.Type valueType;
	public abstract object Value();
	public abstract void Value(object value);
	public abstract bool Matches(PropertyBase other);
	public System.Type ValueType()
	{
		return valueType;
	}
	public void ValueType(System.Type type)
	{
		valueType=type;
	}
}
internal sealed class ConfigMessage : ConfigBase
{
	private int size;
	private byte flags;
	public ConfigMessage(int size,byte flags,bool option):base(option)
	{
		if(size<897||size>1024)
		{
			throw new System.ArgumentOutOfRangeException(StringResolver.ResolveString(-520113680));
		}
		this.size=size;
		this.flags=flags;
	}
	public int GetSize()
	{
		return size;
	}
	public byte GetFlags()
	{
		return flags;
	}
	public override int WriteTo(byte[] buffer,int offset)
	{
		buffer[offset++]=134;
		buffer[offset++]=0;
		buffer[offset++]=19;
		buffer[offset++]=(byte)(size>>8);
		buffer[offset++]=(byte)size;
		buffer[offset++]=flags;
		return offset;
	}
}
