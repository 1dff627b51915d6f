/// <summary>
///   Класс ресурсов со строгой типизацией для поиска локализованных строк и т.д.
/// </summary>
// Этот класс создан автоматически классом StronglyTypedResourceBuilder
// с помощью такого средства, как ResGen или Visual Studio.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed partial class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resto.Front.Api.UI.Properties.Resources", typeof(ImageResources).Assembly);
            // A resource set holds one image per name whatever its case ("Cancel" and "cancel").
            temp.IgnoreCase = true;
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
    ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
    /// </summary>
    internal static global::System.Globalization.CultureInfo Culture() {
        return resourceCulture;
    }
    
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    
    internal static System.Drawing.Bitmap _250x250() {
        object obj = GetResourceManager().GetObject("250x250", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap accept() {
        object obj = GetResourceManager().GetObject("accept", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap acceptTab() {
        object obj = GetResourceManager().GetObject("acceptTab", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap acceptTabSm() {
        object obj = GetResourceManager().GetObject("acceptTabSm", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap accer16() {
        object obj = GetResourceManager().GetObject("accer16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap add_16x16() {
        object obj = GetResourceManager().GetObject("add_16x16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap add16() {
        object obj = GetResourceManager().GetObject("add16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap add3216() {
        object obj = GetResourceManager().GetObject("add3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap address16() {
        object obj = GetResourceManager().GetObject("address16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap admin16() {
        object obj = GetResourceManager().GetObject("admin16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminLock() {
        object obj = GetResourceManager().GetObject("adminLock", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminLockAlt() {
        object obj = GetResourceManager().GetObject("adminLockAlt", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminLockAltSm() {
        object obj = GetResourceManager().GetObject("adminLockAltSm", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminUser() {
        object obj = GetResourceManager().GetObject("adminUser", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminUser1() {
        object obj = GetResourceManager().GetObject("adminUser1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adminwhite37() {
        object obj = GetResourceManager().GetObject("adminwhite37", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap adress25() {
        object obj = GetResourceManager().GetObject("adress25", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap all() {
        object obj = GetResourceManager().GetObject("all", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap all16() {
        object obj = GetResourceManager().GetObject("all16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap allTransport() {
        object obj = GetResourceManager().GetObject("allTransport", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Alto16icon() {
        object obj = GetResourceManager().GetObject("Alto16 icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap animal16() {
        object obj = GetResourceManager().GetObject("animal16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap apple16() {
        object obj = GetResourceManager().GetObject("apple16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap apply_32x32() {
        object obj = GetResourceManager().GetObject("apply_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Apply22x22() {
        object obj = GetResourceManager().GetObject("Apply22x22", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap arrow2() {
        object obj = GetResourceManager().GetObject("arrow2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap arrow20() {
        object obj = GetResourceManager().GetObject("arrow20", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap back16() {
        object obj = GetResourceManager().GetObject("back16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap back3216() {
        object obj = GetResourceManager().GetObject("back3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap backspase16() {
        object obj = GetResourceManager().GetObject("backspase16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap backspace40() {
        object obj = GetResourceManager().GetObject("backspace40", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bank_bc16() {
        object obj = GetResourceManager().GetObject("bank_bc16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bank16() {
        object obj = GetResourceManager().GetObject("bank16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap banknote16() {
        object obj = GetResourceManager().GetObject("banknote16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Bc() {
        object obj = GetResourceManager().GetObject("Bc", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bellMaster16() {
        object obj = GetResourceManager().GetObject("bellMaster16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp2018012014181() {
        object obj = GetResourceManager().GetObject("bmp2018012014181", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142046() {
        object obj = GetResourceManager().GetObject("bmp20180120142046", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142056() {
        object obj = GetResourceManager().GetObject("bmp20180120142056", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142147() {
        object obj = GetResourceManager().GetObject("bmp20180120142147", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142213() {
        object obj = GetResourceManager().GetObject("bmp20180120142213", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142225() {
        object obj = GetResourceManager().GetObject("bmp20180120142225", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bmp20180120142249() {
        object obj = GetResourceManager().GetObject("bmp20180120142249", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bomb32s() {
        object obj = GetResourceManager().GetObject("bomb32s", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Botan256() {
        object obj = GetResourceManager().GetObject("Botan256", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap BotanGray() {
        object obj = GetResourceManager().GetObject("BotanGray", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap bottle() {
        object obj = GetResourceManager().GetObject("bottle", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Bring2TableSm() {
        object obj = GetResourceManager().GetObject("Bring2TableSm", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap calendar16() {
        object obj = GetResourceManager().GetObject("calendar16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap calendar1616() {
        object obj = GetResourceManager().GetObject("calendar1616", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap callTheWaiter() {
        object obj = GetResourceManager().GetObject("callTheWaiter", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap camera11() {
        object obj = GetResourceManager().GetObject("camera11", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap cancel16() {
        object obj = GetResourceManager().GetObject("cancel16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap cancel3216() {
        object obj = GetResourceManager().GetObject("cancel3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Capture() {
        object obj = GetResourceManager().GetObject("Capture", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap cash_Register_bc16() {
        object obj = GetResourceManager().GetObject("cash_Register_bc16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap cash_register16() {
        object obj = GetResourceManager().GetObject("cash-register16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap check16() {
        object obj = GetResourceManager().GetObject("check16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Check21x21() {
        object obj = GetResourceManager().GetObject("Check21x21", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap cheeseBurger1616() {
        object obj = GetResourceManager().GetObject("cheeseBurger1616", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Chef_Hat() {
        object obj = GetResourceManager().GetObject("Chef_Hat", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap chek_() {
        object obj = GetResourceManager().GetObject("chek*", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap chekCense() {
        object obj = GetResourceManager().GetObject("chekCense", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap checkBlue() {
        object obj = GetResourceManager().GetObject("checkBlue", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap CheckoutReceipt16() {
        object obj = GetResourceManager().GetObject("CheckoutReceipt16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Clean() {
        object obj = GetResourceManager().GetObject("Clean", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap clear16() {
        object obj = GetResourceManager().GetObject("clear16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap clear3216() {
        object obj = GetResourceManager().GetObject("clear3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap clear3216t() {
        object obj = GetResourceManager().GetObject("clear3216t", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap ClearColor_32x32() {
        object obj = GetResourceManager().GetObject("ClearColor_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap close16() {
        object obj = GetResourceManager().GetObject("close16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap collapsed16() {
        object obj = GetResourceManager().GetObject("collapsed16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap complaint16() {
        object obj = GetResourceManager().GetObject("complaint16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap complaintBC16() {
        object obj = GetResourceManager().GetObject("complaintBC16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Contact16() {
        object obj = GetResourceManager().GetObject("Contact16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap countdown16() {
        object obj = GetResourceManager().GetObject("countdown16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap CreditCard16() {
        object obj = GetResourceManager().GetObject("CreditCard16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap customer16() {
        object obj = GetResourceManager().GetObject("customer16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap customers16() {
        object obj = GetResourceManager().GetObject("customers16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap DeliveryTransport25() {
        object obj = GetResourceManager().GetObject("DeliveryTransport25", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap details16() {
        object obj = GetResourceManager().GetObject("details16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap DineTable() {
        object obj = GetResourceManager().GetObject("DineTable", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap DineTable_32x32() {
        object obj = GetResourceManager().GetObject("DineTable_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap DinnerTableSm() {
        object obj = GetResourceManager().GetObject("DinnerTableSm", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap discount16() {
        object obj = GetResourceManager().GetObject("discount16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap discount160x16() {
        object obj = GetResourceManager().GetObject("discount160x16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Discount20x20() {
        object obj = GetResourceManager().GetObject("Discount20x20", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Discount_16x16() {
        object obj = GetResourceManager().GetObject("Discount_16x16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Dontdeliver16() {
        object obj = GetResourceManager().GetObject("Dontdeliver16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Drink_Fill() {
        object obj = GetResourceManager().GetObject("Drink_Fill", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Euro16x16() {
        object obj = GetResourceManager().GetObject("Euro16x16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap exit3216() {
        object obj = GetResourceManager().GetObject("exit3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap exportImage_32x32() {
        object obj = GetResourceManager().GetObject("exportImage_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap ex__email16() {
        object obj = GetResourceManager().GetObject("ex__email16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap failed_32x32() {
        object obj = GetResourceManager().GetObject("failed_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Family16() {
        object obj = GetResourceManager().GetObject("Family16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap file4016() {
        object obj = GetResourceManager().GetObject("file4016", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap file4016Watermark() {
        object obj = GetResourceManager().GetObject("file4016Watermark", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap filter16() {
        object obj = GetResourceManager().GetObject("filter16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap filter3216() {
        object obj = GetResourceManager().GetObject("filter3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap globusBc24() {
        object obj = GetResourceManager().GetObject("globusBc24", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap globusBlue16() {
        object obj = GetResourceManager().GetObject("globusBlue16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap hand03g() {
        object obj = GetResourceManager().GetObject("hand03g", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap handshake() {
        object obj = GetResourceManager().GetObject("handshake", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap HappyBirtday16() {
        object obj = GetResourceManager().GetObject("HappyBirtday16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap info() {
        object obj = GetResourceManager().GetObject("info", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap jetportal() {
        object obj = GetResourceManager().GetObject("jetportal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap keyboard16() {
        object obj = GetResourceManager().GetObject("keyboard16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap killer16() {
        object obj = GetResourceManager().GetObject("killer16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap killerBc16() {
        object obj = GetResourceManager().GetObject("killerBc16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap kitchen16() {
        object obj = GetResourceManager().GetObject("kitchen16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap kitchenBellBc() {
        object obj = GetResourceManager().GetObject("kitchenBellBc", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Kitchens16() {
        object obj = GetResourceManager().GetObject("Kitchens16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap laptop16() {
        object obj = GetResourceManager().GetObject("laptop16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap line_Chart() {
        object obj = GetResourceManager().GetObject("line_Chart", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap line16() {
        object obj = GetResourceManager().GetObject("line16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap loading_small() {
        object obj = GetResourceManager().GetObject("loading-small", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap location16() {
        object obj = GetResourceManager().GetObject("location16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap lock3216() {
        object obj = GetResourceManager().GetObject("lock3216", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap locker() {
        object obj = GetResourceManager().GetObject("locker", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Lock_1() {
        object obj = GetResourceManager().GetObject("Lock_1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Lock_Fill() {
        object obj = GetResourceManager().GetObject("Lock_Fill", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap mail16() {
        object obj = GetResourceManager().GetObject("mail16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap map_Marker() {
        object obj = GetResourceManager().GetObject("map_Marker", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Marketing16() {
        object obj = GetResourceManager().GetObject("Marketing16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap message16() {
        object obj = GetResourceManager().GetObject("message16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap message1616() {
        object obj = GetResourceManager().GetObject("message1616", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap message16163() {
        object obj = GetResourceManager().GetObject("message16163", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap mini_phone_16() {
        object obj = GetResourceManager().GetObject("mini-phone-16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap minus32() {
        object obj = GetResourceManager().GetObject("minus32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap model20() {
        object obj = GetResourceManager().GetObject("model20", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap money16() {
        object obj = GetResourceManager().GetObject("money16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap money_Note_Fill() {
        object obj = GetResourceManager().GetObject("money_Note_Fill", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap money16bk() {
        object obj = GetResourceManager().GetObject("money16bk", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap moneyBc16() {
        object obj = GetResourceManager().GetObject("moneyBc16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap moneyGrey16() {
        object obj = GetResourceManager().GetObject("moneyGrey16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap moveTable16() {
        object obj = GetResourceManager().GetObject("moveTable16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new2() {
        object obj = GetResourceManager().GetObject("new2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new3() {
        object obj = GetResourceManager().GetObject("new3", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new31() {
        object obj = GetResourceManager().GetObject("new31", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new311() {
        object obj = GetResourceManager().GetObject("new311", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new3116() {
        object obj = GetResourceManager().GetObject("new3116", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new31161() {
        object obj = GetResourceManager().GetObject("new31161", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new3116_2() {
        object obj = GetResourceManager().GetObject("new3116-2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new31161_2() {
        object obj = GetResourceManager().GetObject("new31161-2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new311616() {
        object obj = GetResourceManager().GetObject("new311616", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap new31161616() {
        object obj = GetResourceManager().GetObject("new31161616", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap newOperationp() {
        object obj = GetResourceManager().GetObject("newOperationp", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap ok() {
        object obj = GetResourceManager().GetObject("ok", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
