namespace ObveZa.FutureCentralControl.Properties
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	///   The resource holds no art: the images and icons read as null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal sealed class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new global::System.Resources.ResourceManager("ObveZa.FutureCentralControl.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Icon cif()
		{
			return (global::System.Drawing.Icon)ResourceManager.GetObject("cif", resourceCulture);
		}

		internal static global::System.Drawing.Icon GetApplicationIcon()
		{
			return (global::System.Drawing.Icon)ResourceManager.GetObject("cif", resourceCulture);
		}

		internal static global::System.Drawing.Icon GetAppIcon()
		{
			return (global::System.Drawing.Icon)ResourceManager.GetObject("cif", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cip()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cip", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cil()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cil", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cim()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cim", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cii()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cii", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cik()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cik", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cio()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cio", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cir()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cir", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cid()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cid", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap bxu()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bxu", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cih()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cih", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap cin()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cin", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap ciq()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ciq", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap GetCancelImage()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GetCancelImage", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap GetOkImage()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GetOkImage", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap GetCloseImage()
		{
			return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GetCloseImage", resourceCulture);
		}

		internal static string bzr()
		{
			return ResourceManager.GetString("bzr", resourceCulture);
		}

		internal static string byw()
		{
			return ResourceManager.GetString("byw", resourceCulture);
		}

		internal static string bzk()
		{
			return ResourceManager.GetString("bzk", resourceCulture);
		}

		internal static string bzu()
		{
			return ResourceManager.GetString("bzu", resourceCulture);
		}

		internal static string bzx()
		{
			return ResourceManager.GetString("bzx", resourceCulture);
		}

		internal static string cah()
		{
			return ResourceManager.GetString("cah", resourceCulture);
		}

		internal static string cam()
		{
			return ResourceManager.GetString("cam", resourceCulture);
		}

		internal static string byj()
		{
			return ResourceManager.GetString("byj", resourceCulture);
		}

		internal static string byo()
		{
			return ResourceManager.GetString("byo", resourceCulture);
		}

		internal static string caw()
		{
			return ResourceManager.GetString("caw", resourceCulture);
		}

		internal static string bzm()
		{
			return ResourceManager.GetString("bzm", resourceCulture);
		}

		internal static string byq()
		{
			return ResourceManager.GetString("byq", resourceCulture);
		}

		internal static string cig()
		{
			return ResourceManager.GetString("cig", resourceCulture);
		}

		internal static string byr()
		{
			return ResourceManager.GetString("byr", resourceCulture);
		}

		internal static string byt()
		{
			return ResourceManager.GetString("byt", resourceCulture);
		}

		internal static string byg()
		{
			return ResourceManager.GetString("byg", resourceCulture);
		}

		internal static string cae()
		{
			return ResourceManager.GetString("cae", resourceCulture);
		}

		internal static string caa()
		{
			return ResourceManager.GetString("caa", resourceCulture);
		}

		internal static string bxy()
		{
			return ResourceManager.GetString("bxy", resourceCulture);
		}

		internal static string bxz()
		{
			return ResourceManager.GetString("bxz", resourceCulture);
		}

		internal static string bzy()
		{
			return ResourceManager.GetString("bzy", resourceCulture);
		}

		internal static string bzz()
		{
			return ResourceManager.GetString("bzz", resourceCulture);
		}

		internal static string ModeOff()
		{
			return ResourceManager.GetString("ModeOff", resourceCulture);
		}

		internal static string ModeInput()
		{
			return ResourceManager.GetString("ModeInput", resourceCulture);
		}

		internal static string ModeCounter()
		{
			return ResourceManager.GetString("ModeCounter", resourceCulture);
		}

		internal static string ModeOutput()
		{
			return ResourceManager.GetString("ModeOutput", resourceCulture);
		}

		internal static string ModeAnalog()
		{
			return ResourceManager.GetString("ModeAnalog", resourceCulture);
		}

		internal static string ModeSpecial()
		{
			return ResourceManager.GetString("ModeSpecial", resourceCulture);
		}

		internal static string ModeUnknown()
		{
			return ResourceManager.GetString("ModeUnknown", resourceCulture);
		}

		internal static string ModeNotAvailable()
		{
			return ResourceManager.GetString("ModeNotAvailable", resourceCulture);
		}

		internal static string DetailSingle()
		{
			return ResourceManager.GetString("DetailSingle", resourceCulture);
		}

		internal static string DetailSingleCounter()
		{
			return ResourceManager.GetString("DetailSingleCounter", resourceCulture);
		}
	}
}
