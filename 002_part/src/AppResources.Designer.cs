using System.Globalization;
using System.Reflection;
using System.Resources;


/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class AppResources {
    
    private static global::System.Resources.ResourceManager resourceManager;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceManager, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObveZa.Update.Properties.Resources", typeof(AppResources).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }
    
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    internal static System.Drawing.Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130673), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130626), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130641), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString01() {
        return GetResourceManager().GetString(StringDecoder.alo(215131106), resourceCulture);
    }

    internal static string GetString02() {
        return GetResourceManager().GetString(StringDecoder.alo(215131122), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131074), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131084), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131102), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131048), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131066), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131012), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215131025), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130978), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215137187), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130991), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString03() {
        return GetResourceManager().GetString(StringDecoder.alo(215131003), resourceCulture);
    }

    internal static string GetString04() {
        return GetResourceManager().GetString(StringDecoder.alo(215130953), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130975), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130925), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130939), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString05() {
        return GetResourceManager().GetString(StringDecoder.alo(215130885), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130901), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130347), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130306), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString06() {
        return GetResourceManager().GetString(StringDecoder.alo(215130313), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130329), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString07() {
        return GetResourceManager().GetString(StringDecoder.alo(215130287), resourceCulture);
    }

    internal static string GetString08() {
        return GetResourceManager().GetString(StringDecoder.alo(215130251), resourceCulture);
    }

    internal static string GetString09() {
        return GetResourceManager().GetString(StringDecoder.alo(215130214), resourceCulture);
    }

    internal static string GetString10() {
        return GetResourceManager().GetString(StringDecoder.alo(215130176), resourceCulture);
    }

    internal static string GetString11() {
        return GetResourceManager().GetString(StringDecoder.alo(215130200), resourceCulture);
    }

    internal static string GetString12() {
        return GetResourceManager().GetString(StringDecoder.alo(215130163), resourceCulture);
    }

    internal static string GetString13() {
        return GetResourceManager().GetString(StringDecoder.alo(215130121), resourceCulture);
    }

    internal static string GetString14() {
        return GetResourceManager().GetString(StringDecoder.alo(215130140), resourceCulture);
    }

    internal static string GetString15() {
        return GetResourceManager().GetString(StringDecoder.alo(215130617), resourceCulture);
    }

    internal static string GetString16() {
        return GetResourceManager().GetString(StringDecoder.alo(215130584), resourceCulture);
    }

    internal static string GetString17() {
        return GetResourceManager().GetString(StringDecoder.alo(215130542), resourceCulture);
    }

    internal static string GetString18() {
        return GetResourceManager().GetString(StringDecoder.alo(215130507), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215130524), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString19() {
        return GetResourceManager().GetString(StringDecoder.alo(215130469), resourceCulture);
    }

    internal static string GetString20() {
        return GetResourceManager().GetString(StringDecoder.alo(215130488), resourceCulture);
    }

    internal static string GetString21() {
        return GetResourceManager().GetString(StringDecoder.alo(215130452), resourceCulture);
    }

    internal static string GetString22() {
        return GetResourceManager().GetString(StringDecoder.alo(215130418), resourceCulture);
    }

    internal static string GetString23() {
        return GetResourceManager().GetString(StringDecoder.alo(215130376), resourceCulture);
    }

    internal static string GetString24() {
        return GetResourceManager().GetString(StringDecoder.alo(215130396), resourceCulture);
    }

    internal static string GetString25() {
        return GetResourceManager().GetString(StringDecoder.alo(215133936), resourceCulture);
    }

    internal static string GetString26() {
        return GetResourceManager().GetString(StringDecoder.alo(215133895), resourceCulture);
    }

    internal static string GetString27() {
        return GetResourceManager().GetString(StringDecoder.alo(215133913), resourceCulture);
    }

    internal static string GetString28() {
        return GetResourceManager().GetString(StringDecoder.alo(215133878), resourceCulture);
    }

    internal static string GetString29() {
        return GetResourceManager().GetString(StringDecoder.alo(215133839), resourceCulture);
    }

    internal static string GetString30() {
        return GetResourceManager().GetString(StringDecoder.alo(215133799), resourceCulture);
    }

    internal static string GetString31() {
        return GetResourceManager().GetString(StringDecoder.alo(215133762), resourceCulture);
    }

    internal static string GetString32() {
        return GetResourceManager().GetString(StringDecoder.alo(215133790), resourceCulture);
    }

    internal static string GetString33() {
        return GetResourceManager().GetString(StringDecoder.alo(215133749), resourceCulture);
    }

    internal static string GetString34() {
        return GetResourceManager().GetString(StringDecoder.alo(215133710), resourceCulture);
    }

    internal static string GetString35() {
        return GetResourceManager().GetString(StringDecoder.alo(215134179), resourceCulture);
    }

    internal static string GetString36() {
        return GetResourceManager().GetString(StringDecoder.alo(215134199), resourceCulture);
    }

    internal static string GetString37() {
        return GetResourceManager().GetString(StringDecoder.alo(215134158), resourceCulture);
    }

    internal static string GetString38() {
        return GetResourceManager().GetString(StringDecoder.alo(215134114), resourceCulture);
    }

    internal static string GetString39() {
        return GetResourceManager().GetString(StringDecoder.alo(215134134), resourceCulture);
    }

    internal static string GetString40() {
        return GetResourceManager().GetString(StringDecoder.alo(215134085), resourceCulture);
    }

    internal static string GetString41() {
        return GetResourceManager().GetString(StringDecoder.alo(215134111), resourceCulture);
    }

    internal static string GetString42() {
        return GetResourceManager().GetString(StringDecoder.alo(215134067), resourceCulture);
    }

    internal static string GetString43() {
        return GetResourceManager().GetString(StringDecoder.alo(215134023), resourceCulture);
    }

    internal static string GetString44() {
        return GetResourceManager().GetString(StringDecoder.alo(215134042), resourceCulture);
    }

    internal static string GetString45() {
        return GetResourceManager().GetString(StringDecoder.alo(215133996), resourceCulture);
    }

    internal static string GetString46() {
        return GetResourceManager().GetString(StringDecoder.alo(215133953), resourceCulture);
    }

    internal static string GetString47() {
        return GetResourceManager().GetString(StringDecoder.alo(215133978), resourceCulture);
    }

    internal static string GetString48() {
        return GetResourceManager().GetString(StringDecoder.alo(215133422), resourceCulture);
    }

    internal static string GetString49() {
        return GetResourceManager().GetString(StringDecoder.alo(215133377), resourceCulture);
    }

    internal static string GetString50() {
        return GetResourceManager().GetString(StringDecoder.alo(215133406), resourceCulture);
    }

    internal static string GetString51() {
        return GetResourceManager().GetString(StringDecoder.alo(215133366), resourceCulture);
    }

    internal static string GetString52() {
        return GetResourceManager().GetString(StringDecoder.alo(215133325), resourceCulture);
    }

    internal static string GetString53() {
        return GetResourceManager().GetString(StringDecoder.alo(215133295), resourceCulture);
    }

    internal static string GetString54() {
        return GetResourceManager().GetString(StringDecoder.alo(215133256), resourceCulture);
    }

    internal static string GetString55() {
        return GetResourceManager().GetString(StringDecoder.alo(215133224), resourceCulture);
    }

    internal static string GetString56() {
        return GetResourceManager().GetString(StringDecoder.alo(215133192), resourceCulture);
    }

    internal static string GetString57() {
        return GetResourceManager().GetString(StringDecoder.alo(215133673), resourceCulture);
    }

    internal static string GetString58() {
        return GetResourceManager().GetString(StringDecoder.alo(215133641), resourceCulture);
    }

    internal static string GetString59() {
        return GetResourceManager().GetString(StringDecoder.alo(215133612), resourceCulture);
    }

    internal static string GetString60() {
        return GetResourceManager().GetString(StringDecoder.alo(215133587), resourceCulture);
    }

    internal static string GetString61() {
        return GetResourceManager().GetString(StringDecoder.alo(215133545), resourceCulture);
    }

    internal static string GetString62() {
        return GetResourceManager().GetString(StringDecoder.alo(215133510), resourceCulture);
    }

    internal static string GetString63() {
        return GetResourceManager().GetString(StringDecoder.alo(215133481), resourceCulture);
    }

    internal static string GetString64() {
        return GetResourceManager().GetString(StringDecoder.alo(215133445), resourceCulture);
    }

    internal static string GetString65() {
        return GetResourceManager().GetString(StringDecoder.alo(215132898), resourceCulture);
    }

    internal static string GetString66() {
        return GetResourceManager().GetString(StringDecoder.alo(215132922), resourceCulture);
    }

    internal static string GetString67() {
        return GetResourceManager().GetString(StringDecoder.alo(215132881), resourceCulture);
    }

    internal static string GetString68() {
        return GetResourceManager().GetString(StringDecoder.alo(215132847), resourceCulture);
    }

    internal static string GetString69() {
        return GetResourceManager().GetString(StringDecoder.alo(215132804), resourceCulture);
    }

    internal static string GetString70() {
        return GetResourceManager().GetString(StringDecoder.alo(215132768), resourceCulture);
    }

    internal static string GetString71() {
        return GetResourceManager().GetString(StringDecoder.alo(215132785), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215132747), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(StringDecoder.alo(215132762), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString72() {
        return GetResourceManager().GetString(StringDecoder.alo(215132708), resourceCulture);
    }

    internal static System.Drawing.Icon AppIcon {
        get {
            object obj = GetResourceManager().GetObject("AppIcon", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Bitmap Logo {
        get {
            object obj = GetResourceManager().GetObject("Logo", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
