using System;
using System.Threading;


internal sealed class LicenseGuard {
    
    private CipherPayload primaryCipher;
    
    private CipherPayload secondaryCipher;
    
    private byte[] primaryKey;
    
    private byte[] secondaryKey;
    
    private byte[] thirdKey;
    
    private byte[] fourthKey;
    
    private byte[] fifthKey;
    
    private Thread workerThread = null;
    
    private bool running = false;
    
    public LicenseGuard() {
        this.primaryKey = new byte[16];
        this.secondaryKey = new byte[16];
        this.thirdKey = new byte[16];
        this.fourthKey = new byte[16];
        this.fifthKey = new byte[16];
        this.primaryCipher = new CipherPayload(this.primaryKey);
        this.secondaryCipher = new CipherPayload(this.secondaryKey);
    }
    
    public void Start() {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetModule(), "V-rBIjQ5Oe", args);
    }
    
    private string ProcessText(string value) {
        object[] args = new object[2];
        args[0] = this;
        args[1] = value;
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    public static string GetToken() {
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "LM5c3jQ5Oe", null)));
    }
    
    private bool CheckArguments(int count, string[] values) {
        object[] args = new object[3];
        args[0] = this;
        args[1] = count;
        args[2] = values;
        return ((bool)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    private string ReadValue() {
        object[] args = new object[1];
        args[0] = this;
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    public static string Transform(string value) {
        object[] args = new object[1];
        args[0] = value;
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    public static string Convert(string value) {
        object[] args = new object[1];
        args[0] = value;
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    public void Apply(string value) {
        object[] args = new object[2];
        args[0] = this;
        args[1] = value;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetModule(), "3C`)mjQ5Oe", args);
    }
    
    private void Refresh() {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetModule(), "QXf+>jQ5Oe", args);
    }
    
    public void Reset() {
        object[] args = new object[1];
        args[0] = this;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetModule(), "^hr/qjQ5Oe", args);
    }
    
    private string ReadState() {
        object[] args = new object[1];
        args[0] = this;
        return ((string)(ApplicationHost.GetInvoker().InvokeWithResult(ApplicationHost.GetModule(), "", args)));
    }
    
    private void StoreValue(string value) {
        object[] args = new object[2];
        args[0] = this;
        args[1] = value;
        ApplicationHost.GetInvoker().Invoke(ApplicationHost.GetModule(), "8knC0jQ5Oe", args);
    }
}
