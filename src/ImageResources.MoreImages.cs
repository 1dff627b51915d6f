/// <summary>
/// The images that callers ask for under names the generated part does not list. Each reads the
/// image of that name from the same resources.
/// </summary>
internal sealed partial class ImageResources
{
    private static System.Drawing.Bitmap GetImage(string name)
    {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(name, resourceCulture);
    }

    internal static System.Drawing.Bitmap aaa()
    {
        return GetImage("aaa");
    }

    internal static System.Drawing.Bitmap aae()
    {
        return GetImage("aae");
    }

    internal static System.Drawing.Bitmap aag()
    {
        return GetImage("aag");
    }

    internal static System.Drawing.Bitmap aaj()
    {
        return GetImage("aaj");
    }

    internal static System.Drawing.Bitmap aak()
    {
        return GetImage("aak");
    }

    internal static System.Drawing.Bitmap aan()
    {
        return GetImage("aan");
    }

    internal static System.Drawing.Bitmap aao()
    {
        return GetImage("aao");
    }

    internal static System.Drawing.Bitmap aaq()
    {
        return GetImage("aaq");
    }

    internal static System.Drawing.Bitmap aau()
    {
        return GetImage("aau");
    }

    internal static System.Drawing.Bitmap aav()
    {
        return GetImage("aav");
    }

    internal static System.Drawing.Bitmap aaz()
    {
        return GetImage("aaz");
    }

    internal static System.Drawing.Bitmap aba()
    {
        return GetImage("aba");
    }

    internal static System.Drawing.Bitmap abe()
    {
        return GetImage("abe");
    }

    internal static System.Drawing.Bitmap abf()
    {
        return GetImage("abf");
    }

    internal static System.Drawing.Bitmap abi()
    {
        return GetImage("abi");
    }

    internal static System.Drawing.Bitmap Accept24x24
    {
        get { return GetImage("Accept24x24"); }
    }

    internal static System.Drawing.Bitmap AccessImage()
    {
        return GetImage("AccessImage");
    }

    internal static System.Drawing.Bitmap ActivateImage()
    {
        return GetImage("ActivateImage");
    }

    internal static System.Drawing.Bitmap Add()
    {
        return GetImage("Add");
    }

    internal static System.Drawing.Bitmap Add_16()
    {
        return GetImage("Add_16");
    }

    internal static System.Drawing.Bitmap AddImage()
    {
        return GetImage("AddImage");
    }

    internal static System.Drawing.Bitmap AddRecordImage()
    {
        return GetImage("AddRecordImage");
    }

    internal static System.Drawing.Bitmap ArrowDownImage()
    {
        return GetImage("ArrowDownImage");
    }

    internal static System.Drawing.Bitmap ArrowUpImage()
    {
        return GetImage("ArrowUpImage");
    }

    internal static System.Drawing.Bitmap AssignImage()
    {
        return GetImage("AssignImage");
    }

    internal static System.Drawing.Bitmap BackUp()
    {
        return GetImage("BackUp");
    }

    internal static System.Drawing.Bitmap Bloc()
    {
        return GetImage("Bloc");
    }

    internal static System.Drawing.Bitmap BrowseButtonImage()
    {
        return GetImage("BrowseButtonImage");
    }

    internal static System.Drawing.Bitmap BrowseImage()
    {
        return GetImage("BrowseImage");
    }

    internal static System.Drawing.Bitmap ButtonImage()
    {
        return GetImage("ButtonImage");
    }

    internal static System.Drawing.Bitmap Calendar()
    {
        return GetImage("Calendar");
    }

    internal static System.Drawing.Bitmap Cancel()
    {
        return GetImage("Cancel");
    }

    internal static System.Drawing.Bitmap cancel
    {
        get { return GetImage("cancel"); }
    }

    internal static System.Drawing.Bitmap cancel2
    {
        get { return GetImage("cancel2"); }
    }

    internal static System.Drawing.Bitmap CancelIcon()
    {
        return GetImage("CancelIcon");
    }

    internal static System.Drawing.Bitmap CancelImage()
    {
        return GetImage("CancelImage");
    }

    internal static System.Drawing.Bitmap CardBrowserIcon()
    {
        return GetImage("CardBrowserIcon");
    }

    internal static System.Drawing.Bitmap CloseButtonImage()
    {
        return GetImage("CloseButtonImage");
    }

    internal static System.Drawing.Bitmap CloseIcon()
    {
        return GetImage("CloseIcon");
    }

    internal static System.Drawing.Bitmap CloseImage()
    {
        return GetImage("CloseImage");
    }

    internal static System.Drawing.Bitmap ConfirmImage()
    {
        return GetImage("ConfirmImage");
    }

    internal static System.Drawing.Bitmap DefaultLogo()
    {
        return GetImage("DefaultLogo");
    }

    internal static System.Drawing.Bitmap DeleteIcon()
    {
        return GetImage("DeleteIcon");
    }

    internal static System.Drawing.Bitmap DeleteImage()
    {
        return GetImage("DeleteImage");
    }

    internal static System.Drawing.Bitmap DisplayImage()
    {
        return GetImage("DisplayImage");
    }

    internal static System.Drawing.Bitmap DocumentImage()
    {
        return GetImage("DocumentImage");
    }

    internal static System.Drawing.Bitmap Door
    {
        get { return GetImage("Door"); }
    }

    internal static System.Drawing.Bitmap EditImage()
    {
        return GetImage("EditImage");
    }

    internal static System.Drawing.Bitmap EditLinkImage()
    {
        return GetImage("EditLinkImage");
    }

    internal static System.Drawing.Bitmap EditReportIcon()
    {
        return GetImage("EditReportIcon");
    }

    internal static System.Drawing.Bitmap End()
    {
        return GetImage("End");
    }

    internal static System.Drawing.Bitmap Excel16()
    {
        return GetImage("Excel16");
    }

    internal static System.Drawing.Bitmap Excel_97_2003_16x16()
    {
        return GetImage("Excel_97_2003_16x16");
    }

    internal static System.Drawing.Bitmap ExcelImage()
    {
        return GetImage("ExcelImage");
    }

    internal static System.Drawing.Bitmap Exit()
    {
        return GetImage("Exit");
    }

    internal static System.Drawing.Bitmap Exit32()
    {
        return GetImage("Exit32");
    }

    internal static System.Drawing.Bitmap Exit_2_16()
    {
        return GetImage("Exit_2_16");
    }

    internal static System.Drawing.Bitmap ExitImage()
    {
        return GetImage("ExitImage");
    }

    internal static System.Drawing.Bitmap Export()
    {
        return GetImage("Export");
    }

    internal static System.Drawing.Bitmap ExportImage()
    {
        return GetImage("ExportImage");
    }

    internal static System.Drawing.Bitmap ExportOptions()
    {
        return GetImage("ExportOptions");
    }

    internal static System.Drawing.Bitmap Find_161_16()
    {
        return GetImage("Find_161_16");
    }

    internal static System.Drawing.Bitmap FindImage()
    {
        return GetImage("FindImage");
    }

    internal static System.Drawing.Bitmap GetAcceptImage()
    {
        return GetImage("GetAcceptImage");
    }

    internal static System.Drawing.Bitmap GetActionImage()
    {
        return GetImage("GetActionImage");
    }

    internal static System.Drawing.Bitmap GetAddImage()
    {
        return GetImage("GetAddImage");
    }

    internal static System.Drawing.Bitmap GetAlertImage()
    {
        return GetImage("GetAlertImage");
    }

    internal static System.Drawing.Bitmap GetAllImage()
    {
        return GetImage("GetAllImage");
    }

    internal static System.Drawing.Bitmap GetApplyImage()
    {
        return GetImage("GetApplyImage");
    }

    internal static System.Drawing.Bitmap GetBackground()
    {
        return GetImage("GetBackground");
    }

    internal static System.Drawing.Bitmap GetCancelImage()
    {
        return GetImage("GetCancelImage");
    }

    internal static System.Drawing.Bitmap GetCheckImage()
    {
        return GetImage("GetCheckImage");
    }

    internal static System.Drawing.Bitmap GetClearImage()
    {
        return GetImage("GetClearImage");
    }

    internal static System.Drawing.Bitmap GetCloseImage()
    {
        return GetImage("GetCloseImage");
    }

    internal static System.Drawing.Bitmap GetDeleteImage()
    {
        return GetImage("GetDeleteImage");
    }

    internal static System.Drawing.Bitmap GetDesignImage()
    {
        return GetImage("GetDesignImage");
    }

    internal static System.Drawing.Bitmap GetDuplicateImage()
    {
        return GetImage("GetDuplicateImage");
    }

    internal static System.Drawing.Bitmap GetEditImage()
    {
        return GetImage("GetEditImage");
    }

    internal static System.Drawing.Bitmap GetExitImage()
    {
        return GetImage("GetExitImage");
    }

    internal static System.Drawing.Bitmap GetExportImage()
    {
        return GetImage("GetExportImage");
    }

    internal static System.Drawing.Bitmap GetFirstPageImage()
    {
        return GetImage("GetFirstPageImage");
    }

    internal static System.Drawing.Bitmap GetImportImage()
    {
        return GetImage("GetImportImage");
    }

    internal static System.Drawing.Bitmap GetInfoImage()
    {
        return GetImage("GetInfoImage");
    }

    internal static System.Drawing.Bitmap GetLastPageImage()
    {
        return GetImage("GetLastPageImage");
    }

    internal static System.Drawing.Bitmap GetLinkImage()
    {
        return GetImage("GetLinkImage");
    }

    internal static System.Drawing.Bitmap GetListAllImage()
    {
        return GetImage("GetListAllImage");
    }

    internal static System.Drawing.Bitmap GetListImage()
    {
        return GetImage("GetListImage");
    }

    internal static System.Drawing.Bitmap GetListSelectedImage()
    {
        return GetImage("GetListSelectedImage");
    }

    internal static System.Drawing.Bitmap GetLogoImage()
    {
        return GetImage("GetLogoImage");
    }

    internal static System.Drawing.Bitmap GetLookupImage()
    {
        return GetImage("GetLookupImage");
    }

    internal static System.Drawing.Bitmap GetLowerPicture()
    {
        return GetImage("GetLowerPicture");
    }

    internal static System.Drawing.Bitmap GetMagnifierImage()
    {
        return GetImage("GetMagnifierImage");
    }

    internal static System.Drawing.Bitmap GetMenuImage()
    {
        return GetImage("GetMenuImage");
    }

    internal static System.Drawing.Bitmap GetNewImage()
    {
        return GetImage("GetNewImage");
    }

    internal static System.Drawing.Bitmap GetNextImage()
    {
        return GetImage("GetNextImage");
    }

    internal static System.Drawing.Bitmap GetOpenImage()
    {
        return GetImage("GetOpenImage");
    }

    internal static System.Drawing.Bitmap GetPickImage()
    {
        return GetImage("GetPickImage");
    }

    internal static System.Drawing.Bitmap GetPreviewImage()
    {
        return GetImage("GetPreviewImage");
    }

    internal static System.Drawing.Bitmap GetPreviousImage()
    {
        return GetImage("GetPreviousImage");
    }

    internal static System.Drawing.Bitmap GetPrintImage()
    {
        return GetImage("GetPrintImage");
    }

    internal static System.Drawing.Bitmap GetReportImage()
    {
        return GetImage("GetReportImage");
    }

    internal static System.Drawing.Bitmap GetSaveImage()
    {
        return GetImage("GetSaveImage");
    }

    internal static System.Drawing.Bitmap GetSecondReportImage()
    {
        return GetImage("GetSecondReportImage");
    }

    internal static System.Drawing.Bitmap GetShowImage()
    {
        return GetImage("GetShowImage");
    }

    internal static System.Drawing.Bitmap GetUpperPicture()
    {
        return GetImage("GetUpperPicture");
    }

    internal static System.Drawing.Bitmap GetViewImage()
    {
        return GetImage("GetViewImage");
    }

    internal static System.Drawing.Bitmap kursor
    {
        get { return GetImage("kursor"); }
    }

    internal static System.Drawing.Bitmap LinkImage()
    {
        return GetImage("LinkImage");
    }

    internal static System.Drawing.Bitmap LogButtonImage()
    {
        return GetImage("LogButtonImage");
    }

    internal static System.Drawing.Bitmap LogImage()
    {
        return GetImage("LogImage");
    }

    internal static System.Drawing.Bitmap LoginBackground()
    {
        return GetImage("LoginBackground");
    }

    internal static System.Drawing.Bitmap LogoImage()
    {
        return GetImage("LogoImage");
    }

    internal static System.Drawing.Bitmap mdiform_action
    {
        get { return GetImage("mdiform_action"); }
    }

    internal static System.Drawing.Bitmap NextImage()
    {
        return GetImage("NextImage");
    }

    internal static System.Drawing.Bitmap OkIcon()
    {
        return GetImage("OkIcon");
    }

    internal static System.Drawing.Bitmap OkImage()
    {
        return GetImage("OkImage");
    }

    internal static System.Drawing.Bitmap OnlineImage()
    {
        return GetImage("OnlineImage");
    }

    internal static System.Drawing.Bitmap Open()
    {
        return GetImage("Open");
    }

    internal static System.Drawing.Bitmap OpenImage()
    {
        return GetImage("OpenImage");
    }

    internal static System.Drawing.Bitmap Path()
    {
        return GetImage("Path");
    }

    internal static System.Drawing.Bitmap Pdf16()
    {
        return GetImage("Pdf16");
    }

    internal static System.Drawing.Bitmap Preview()
    {
        return GetImage("Preview");
    }

    internal static System.Drawing.Bitmap PreviewImage()
    {
        return GetImage("PreviewImage");
    }

    internal static System.Drawing.Bitmap Print()
    {
        return GetImage("Print");
    }

    internal static System.Drawing.Bitmap print
    {
        get { return GetImage("print"); }
    }

    internal static System.Drawing.Bitmap PrintIcon()
    {
        return GetImage("PrintIcon");
    }

    internal static System.Drawing.Bitmap PrintImage()
    {
        return GetImage("PrintImage");
    }

    internal static System.Drawing.Bitmap Refresh
    {
        get { return GetImage("Refresh"); }
    }

    internal static System.Drawing.Bitmap RefreshImage()
    {
        return GetImage("RefreshImage");
    }

    internal static System.Drawing.Bitmap RemoveImage()
    {
        return GetImage("RemoveImage");
    }

    internal static System.Drawing.Bitmap Save()
    {
        return GetImage("Save");
    }

    internal static System.Drawing.Bitmap SaveIcon()
    {
        return GetImage("SaveIcon");
    }

    internal static System.Drawing.Bitmap SaveImage()
    {
        return GetImage("SaveImage");
    }

    internal static System.Drawing.Bitmap Search()
    {
        return GetImage("Search");
    }

    internal static System.Drawing.Bitmap SearchIcon()
    {
        return GetImage("SearchIcon");
    }

    internal static System.Drawing.Bitmap SearchImage()
    {
        return GetImage("SearchImage");
    }

    internal static System.Drawing.Bitmap ShowImage()
    {
        return GetImage("ShowImage");
    }

    internal static System.Drawing.Bitmap sort
    {
        get { return GetImage("sort"); }
    }

    internal static System.Drawing.Bitmap SortAscending()
    {
        return GetImage("SortAscending");
    }

    internal static System.Drawing.Bitmap SortAscendingImage()
    {
        return GetImage("SortAscendingImage");
    }

    internal static System.Drawing.Bitmap SortDescending()
    {
        return GetImage("SortDescending");
    }

    internal static System.Drawing.Bitmap SortDescendingImage()
    {
        return GetImage("SortDescendingImage");
    }

    internal static System.Drawing.Bitmap StartButtonImage()
    {
        return GetImage("StartButtonImage");
    }

    internal static System.Drawing.Bitmap StartImage()
    {
        return GetImage("StartImage");
    }

    internal static System.Drawing.Bitmap Transcal
    {
        get { return GetImage("Transcal"); }
    }

    internal static System.Drawing.Bitmap UndoImage()
    {
        return GetImage("UndoImage");
    }

    internal static System.Drawing.Bitmap ViewImage()
    {
        return GetImage("ViewImage");
    }

    internal static System.Drawing.Bitmap vs()
    {
        return GetImage("vs");
    }

    internal static System.Drawing.Bitmap vt()
    {
        return GetImage("vt");
    }

    internal static System.Drawing.Bitmap vw()
    {
        return GetImage("vw");
    }

    internal static System.Drawing.Bitmap vx()
    {
        return GetImage("vx");
    }

    internal static System.Drawing.Bitmap wa()
    {
        return GetImage("wa");
    }

    internal static System.Drawing.Bitmap wk()
    {
        return GetImage("wk");
    }

    internal static System.Drawing.Bitmap wm()
    {
        return GetImage("wm");
    }

    internal static System.Drawing.Bitmap wp()
    {
        return GetImage("wp");
    }

    internal static System.Drawing.Bitmap ws()
    {
        return GetImage("ws");
    }

    internal static System.Drawing.Bitmap wu()
    {
        return GetImage("wu");
    }

    internal static System.Drawing.Bitmap xf()
    {
        return GetImage("xf");
    }

    internal static System.Drawing.Bitmap xg()
    {
        return GetImage("xg");
    }

    internal static System.Drawing.Bitmap xh()
    {
        return GetImage("xh");
    }

    internal static System.Drawing.Bitmap xj()
    {
        return GetImage("xj");
    }

    internal static System.Drawing.Bitmap xm()
    {
        return GetImage("xm");
    }

    internal static System.Drawing.Bitmap xu()
    {
        return GetImage("xu");
    }

    internal static System.Drawing.Bitmap xv()
    {
        return GetImage("xv");
    }

    internal static System.Drawing.Bitmap xx()
    {
        return GetImage("xx");
    }

    internal static System.Drawing.Bitmap xy()
    {
        return GetImage("xy");
    }

    internal static System.Drawing.Bitmap yl()
    {
        return GetImage("yl");
    }

    internal static System.Drawing.Bitmap ym()
    {
        return GetImage("ym");
    }

    internal static System.Drawing.Bitmap yt()
    {
        return GetImage("yt");
    }

    internal static System.Drawing.Bitmap yz()
    {
        return GetImage("yz");
    }

    internal static System.Drawing.Bitmap za()
    {
        return GetImage("za");
    }

    internal static System.Drawing.Bitmap zg()
    {
        return GetImage("zg");
    }

    internal static System.Drawing.Bitmap zk()
    {
        return GetImage("zk");
    }

    internal static System.Drawing.Bitmap zm()
    {
        return GetImage("zm");
    }

    internal static System.Drawing.Bitmap zn()
    {
        return GetImage("zn");
    }

    internal static System.Drawing.Bitmap zo()
    {
        return GetImage("zo");
    }
}
