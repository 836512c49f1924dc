using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[DebuggerNonUserCode]
[HideModuleName]
[StandardModule]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
internal sealed class LocalizedResources
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            resourceManager = new ResourceManager(StringTable.axp(291665769), typeof(LocalizedResources).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static Bitmap GetBitmapResource001()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665668), resourceCulture);
    }

    internal static Bitmap GetBitmapResource002()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665677), resourceCulture);
    }

    internal static Bitmap GetBitmapResource003()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665691), resourceCulture);
    }

    internal static Bitmap GetBitmapResource004()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665697), resourceCulture);
    }

    internal static Bitmap GetBitmapResource005()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665710), resourceCulture);
    }

    internal static Bitmap GetBitmapResource006()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665716), resourceCulture);
    }

    internal static Bitmap GetBitmapResource007()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665095), resourceCulture);
    }

    internal static Bitmap GetBitmapResource008()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665110), resourceCulture);
    }

    internal static Bitmap GetBitmapResource009()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665120), resourceCulture);
    }

    internal static Bitmap GetBitmapResource010()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665133), resourceCulture);
    }

    internal static Bitmap GetBitmapResource011()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665028), resourceCulture);
    }

    internal static Bitmap GetBitmapResource012()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665044), resourceCulture);
    }

    internal static Bitmap GetBitmapResource013()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665056), resourceCulture);
    }

    internal static Bitmap GetBitmapResource014()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665073), resourceCulture);
    }

    internal static Bitmap GetBitmapResource015()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664970), resourceCulture);
    }

    internal static Bitmap GetBitmapResource016()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664988), resourceCulture);
    }

    internal static Bitmap GetBitmapResource017()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665001), resourceCulture);
    }

    internal static Bitmap GetBitmapResource018()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291734169), resourceCulture);
    }

    internal static Bitmap GetBitmapResource019()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665017), resourceCulture);
    }

    internal static Bitmap GetBitmapResource020()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664900), resourceCulture);
    }

    internal static Bitmap GetBitmapResource021()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664909), resourceCulture);
    }

    internal static Bitmap GetBitmapResource022()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291732482), resourceCulture);
    }

    internal static Bitmap GetBitmapResource023()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664921), resourceCulture);
    }

    internal static Bitmap GetBitmapResource024()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664940), resourceCulture);
    }

    internal static Bitmap GetBitmapResource025()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291715310), resourceCulture);
    }

    internal static string GetStringResource001()
    {
        return GetResourceManager().GetString(StringTable.axp(291665344), resourceCulture);
    }

    internal static Bitmap GetBitmapResource026()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665363), resourceCulture);
    }

    internal static Bitmap GetBitmapResource027()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665379), resourceCulture);
    }

    internal static Bitmap GetBitmapResource028()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665392), resourceCulture);
    }

    internal static Bitmap GetBitmapResource029()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665283), resourceCulture);
    }

    internal static Bitmap GetBitmapResource030()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665299), resourceCulture);
    }

    internal static Bitmap GetBitmapResource031()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665308), resourceCulture);
    }

    internal static Bitmap GetBitmapResource032()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291655326), resourceCulture);
    }

    internal static string GetStringResource002()
    {
        return GetResourceManager().GetString(StringTable.axp(291720535), resourceCulture);
    }

    internal static Bitmap GetBitmapResource033()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665320), resourceCulture);
    }

    internal static Bitmap GetBitmapResource034()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665335), resourceCulture);
    }

    internal static Bitmap GetBitmapResource035()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665223), resourceCulture);
    }

    internal static Bitmap GetBitmapResource036()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665240), resourceCulture);
    }

    internal static Bitmap GetBitmapResource037()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665256), resourceCulture);
    }

    internal static Bitmap GetBitmapResource038()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665277), resourceCulture);
    }

    internal static Bitmap GetBitmapResource039()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665165), resourceCulture);
    }

    internal static Bitmap GetBitmapResource040()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665187), resourceCulture);
    }

    internal static Bitmap GetBitmapResource041()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291665201), resourceCulture);
    }

    internal static Bitmap GetBitmapResource042()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291715293), resourceCulture);
    }

    internal static Bitmap GetBitmapResource043()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664586), resourceCulture);
    }

    internal static Bitmap GetBitmapResource044()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664602), resourceCulture);
    }

    internal static Bitmap GetBitmapResource045()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664609), resourceCulture);
    }

    internal static Bitmap GetBitmapResource046()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664625), resourceCulture);
    }

    internal static Bitmap GetBitmapResource047()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664517), resourceCulture);
    }

    internal static Bitmap GetBitmapResource048()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664537), resourceCulture);
    }

    internal static Bitmap GetBitmapResource049()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664562), resourceCulture);
    }

    internal static Bitmap GetBitmapResource050()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291740039), resourceCulture);
    }

    internal static Bitmap GetBitmapResource051()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664575), resourceCulture);
    }

    internal static Bitmap GetBitmapResource052()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664466), resourceCulture);
    }

    internal static Bitmap GetBitmapResource053()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664479), resourceCulture);
    }

    internal static Bitmap GetBitmapResource054()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664495), resourceCulture);
    }

    internal static Bitmap GetBitmapResource055()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664510), resourceCulture);
    }

    internal static Bitmap GetBitmapResource056()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664398), resourceCulture);
    }

    internal static Bitmap GetBitmapResource057()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664414), resourceCulture);
    }

    internal static string GetStringResource003()
    {
        return GetResourceManager().GetString(StringTable.axp(291664428), resourceCulture);
    }

    internal static Bitmap GetBitmapResource058()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664444), resourceCulture);
    }

    internal static Bitmap GetBitmapResource059()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664843), resourceCulture);
    }

    internal static Bitmap GetBitmapResource060()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291723798), resourceCulture);
    }

    internal static Bitmap GetBitmapResource061()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664860), resourceCulture);
    }

    internal static Bitmap GetBitmapResource062()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664874), resourceCulture);
    }

    internal static Bitmap GetBitmapResource063()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664881), resourceCulture);
    }

    internal static Bitmap GetBitmapResource064()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664771), resourceCulture);
    }

    internal static Bitmap GetBitmapResource065()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664797), resourceCulture);
    }

    internal static string GetStringResource004()
    {
        return GetResourceManager().GetString(StringTable.axp(291664811), resourceCulture);
    }

    internal static Bitmap GetBitmapResource066()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664826), resourceCulture);
    }

    internal static string GetStringResource005()
    {
        return GetResourceManager().GetString(StringTable.axp(291664710), resourceCulture);
    }

    internal static Bitmap GetBitmapResource067()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664716), resourceCulture);
    }

    internal static Bitmap GetBitmapResource068()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664732), resourceCulture);
    }

    internal static Bitmap GetBitmapResource069()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664750), resourceCulture);
    }

    internal static Bitmap GetBitmapResource070()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664761), resourceCulture);
    }

    internal static Bitmap GetBitmapResource071()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664658), resourceCulture);
    }

    internal static Bitmap GetBitmapResource072()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664679), resourceCulture);
    }

    internal static Bitmap GetBitmapResource073()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291751326), resourceCulture);
    }

    internal static Bitmap GetBitmapResource074()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664689), resourceCulture);
    }

    internal static Bitmap GetBitmapResource075()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664070), resourceCulture);
    }

    internal static Bitmap GetBitmapResource076()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664094), resourceCulture);
    }

    internal static Bitmap GetBitmapResource077()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664107), resourceCulture);
    }

    internal static Bitmap GetBitmapResource078()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664117), resourceCulture);
    }

    internal static Bitmap GetBitmapResource079()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664003), resourceCulture);
    }

    internal static Bitmap GetBitmapResource080()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664019), resourceCulture);
    }

    internal static Bitmap GetBitmapResource081()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664035), resourceCulture);
    }

    internal static Bitmap GetBitmapResource082()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291740576), resourceCulture);
    }

    internal static Bitmap GetBitmapResource083()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291740480), resourceCulture);
    }

    internal static Bitmap GetBitmapResource084()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664051), resourceCulture);
    }

    internal static Bitmap GetBitmapResource085()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664057), resourceCulture);
    }

    internal static Bitmap GetBitmapResource086()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663941), resourceCulture);
    }

    internal static Bitmap GetBitmapResource087()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663956), resourceCulture);
    }

    internal static Bitmap GetBitmapResource088()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663976), resourceCulture);
    }

    internal static Bitmap GetBitmapResource089()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663997), resourceCulture);
    }

    internal static Bitmap GetBitmapResource090()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663886), resourceCulture);
    }

    internal static Bitmap GetBitmapResource091()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663904), resourceCulture);
    }

    internal static Bitmap GetBitmapResource092()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291663920), resourceCulture);
    }

    internal static Bitmap GetBitmapResource093()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664322), resourceCulture);
    }

    internal static Bitmap GetBitmapResource094()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664339), resourceCulture);
    }

    internal static Bitmap GetBitmapResource095()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664359), resourceCulture);
    }

    internal static Bitmap GetBitmapResource096()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664364), resourceCulture);
    }

    internal static Bitmap GetBitmapResource097()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664381), resourceCulture);
    }

    internal static Bitmap GetBitmapResource098()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664269), resourceCulture);
    }

    internal static Bitmap GetBitmapResource099()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664290), resourceCulture);
    }

    internal static Bitmap GetBitmapResource100()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664300), resourceCulture);
    }

    internal static Bitmap GetBitmapResource101()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664319), resourceCulture);
    }

    internal static Bitmap GetBitmapResource102()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664200), resourceCulture);
    }

    internal static Bitmap GetBitmapResource103()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664218), resourceCulture);
    }

    internal static Bitmap GetBitmapResource104()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664229), resourceCulture);
    }

    internal static Bitmap GetBitmapResource105()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664244), resourceCulture);
    }

    internal static Bitmap GetBitmapResource106()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664128), resourceCulture);
    }

    internal static Bitmap GetBitmapResource107()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664150), resourceCulture);
    }

    internal static Bitmap GetBitmapResource108()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291733764), resourceCulture);
    }

    internal static Bitmap GetBitmapResource109()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664167), resourceCulture);
    }

    internal static Bitmap GetBitmapResource110()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291664182), resourceCulture);
    }

    internal static Bitmap GetBitmapResource111()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667648), resourceCulture);
    }

    internal static Bitmap GetBitmapResource112()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667661), resourceCulture);
    }

    internal static Bitmap GetBitmapResource113()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667688), resourceCulture);
    }

    internal static Bitmap GetBitmapResource114()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667711), resourceCulture);
    }

    internal static Bitmap GetBitmapResource115()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667596), resourceCulture);
    }

    internal static Bitmap GetBitmapResource116()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667613), resourceCulture);
    }

    internal static Bitmap GetBitmapResource117()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667647), resourceCulture);
    }

    internal static Bitmap GetBitmapResource118()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667547), resourceCulture);
    }

    internal static Bitmap GetBitmapResource119()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667571), resourceCulture);
    }

    internal static Bitmap GetBitmapResource120()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667463), resourceCulture);
    }

    internal static string GetStringResource006()
    {
        return GetResourceManager().GetString(StringTable.axp(291667476), resourceCulture);
    }

    internal static string GetStringResource007()
    {
        return GetResourceManager().GetString(StringTable.axp(291667489), resourceCulture);
    }

    internal static Bitmap GetBitmapResource121()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667505), resourceCulture);
    }

    internal static Bitmap GetBitmapResource122()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667911), resourceCulture);
    }

    internal static Bitmap GetBitmapResource123()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667929), resourceCulture);
    }

    internal static Bitmap GetBitmapResource124()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291723305), resourceCulture);
    }

    internal static Bitmap GetBitmapResource125()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667948), resourceCulture);
    }

    internal static Bitmap GetBitmapResource126()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667842), resourceCulture);
    }

    internal static Bitmap GetBitmapResource127()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667859), resourceCulture);
    }

    internal static Bitmap GetBitmapResource128()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667873), resourceCulture);
    }

    internal static Bitmap GetBitmapResource129()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667894), resourceCulture);
    }

    internal static Bitmap GetBitmapResource130()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667777), resourceCulture);
    }

    internal static Bitmap GetBitmapResource131()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667793), resourceCulture);
    }

    internal static Bitmap GetBitmapResource132()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667814), resourceCulture);
    }

    internal static Bitmap GetBitmapResource133()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667825), resourceCulture);
    }

    internal static Bitmap GetBitmapResource134()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667718), resourceCulture);
    }

    internal static Bitmap GetBitmapResource135()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667728), resourceCulture);
    }

    internal static Bitmap GetBitmapResource136()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667746), resourceCulture);
    }

    internal static Bitmap GetBitmapResource137()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667756), resourceCulture);
    }

    internal static Bitmap GetBitmapResource138()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667775), resourceCulture);
    }

    internal static Bitmap GetBitmapResource139()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667141), resourceCulture);
    }

    internal static Bitmap GetBitmapResource140()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667159), resourceCulture);
    }

    internal static Bitmap GetBitmapResource141()
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.axp(291667171), resourceCulture);
    }

}
