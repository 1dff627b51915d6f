/*
 * Builds the text of a modal information dialog: operating system platform, version and bitness,
 * runtime version, then the application's product name and version, then whatever the caller put
 * in AdditionalInfo. The Load handler reads AdditionalInfo only once, so callers must set it
 * before calling ShowAndGetResult. That method blocks until the dialog closes and returns
 * ResultCode.
 */
#region Using directives

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

#endregion


public sealed partial class AboutDialog2 : DevExpress.XtraEditors.XtraForm {
    
    public string AdditionalInfo;
    public int ResultCode;
    
    // _ CONSTRUCTOR
    public AboutDialog2() {
        InitializeComponent();
    }
    
    // _ LOAD EVENT
    void AboutDialog2_Load(object sender, EventArgs e) {
        ResultCode = 0;
        
        string strText = string.Empty;
        
        // _ system information
        strText = strText + StringTable.bju(-4017484) + BitnessDetector.GetOsPlatform() + StringTable.bju(-3984996) + BitnessDetector.GetOsVersion() + StringTable.bju(-4017509) + BitnessDetector.GetOsBitsText() + StringTable.bju(-4017520);
        strText = strText + StringTable.bju(-4017524) + BitnessDetector.GetRuntimeVersion() + StringTable.bju(-3981783);
        
        // _ product information
        strText = strText + StringTable.bju(-4017422) + System.Windows.Forms.Application.ProductName + StringTable.bju(-3984996) + System.Windows.Forms.Application.ProductVersion + StringTable.bju(-4017437);
        
        // A null AdditionalInfo adds nothing, since string concatenation treats null as empty.
        rtbInfo.Text = strText + AdditionalInfo;
    }
    
    // _ show dialog and return result
    public int ShowAndGetResult() {
        this.ShowDialog();
        // ResultCode is 0 even if the dialog closes without btnOk, because the Load handler
        // already set it.
        return ResultCode;
    }
    
    // _ BUTTON OK
    void btnOk_Click(object sender, EventArgs e) {
        ResultCode = 0;
        this.Close();
    }
    
    // _ BUTTON COPY
    void btnCopy_Click(object sender, EventArgs e) {
        rtbInfo.SelectAll();
        // Copies the whole text to the clipboard, since SelectAll runs first.
        rtbInfo.Copy();
    }
}
