/*
 * Checks a USB hardware key through the native SDX library and turns the outcome into license
 * settings. Each device method runs the same sequence: find devices, open a session with openKey,
 * read or write addresses, and close the session on success. Text read back is passed through
 * ResourceLoader.Encrypt and SecurityContext.TransformText, and text to be written goes through
 * SecurityContext.ConvertText and ResourceLoader.Decrypt first. ValidateLicense reads addresses 0
 * to 3, checks them and compares a recomputed checksum, and ApplyLicenseState writes that result
 * into LicenseConstants and AppSettings. StartWorker repeats ApplyLicenseState once a minute, and
 * lastResult, sessionId and keySize are shared fields that every device call overwrites.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Threading;

// Аппаратная защита сеанса

internal sealed class LicenseGuard2
{
    /// <summary>
    /// Outcome of ValidateLicense; ApplyLicenseState only tests for Passed.
    /// </summary>
    public enum CheckResult
    {
        Passed = 0,
        Failed = 1
    }

    /// <summary>
    /// Win32 call that reports whether a user-mode debugger is attached to this process; the checks
    /// below use it to refuse to run under a debugger.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "IsDebuggerPresent", CharSet = CharSet.Auto, ExactSpelling = true)]
    internal static extern bool IsDebuggerPresent();

    // SDX
    [DllImport("SDX.dll", EntryPoint = "SDX_Find")] 
    static extern Int32 SdxFind ();

	/// <summary>
	/// Opens a session on unit 1 and returns a session id, or a negative value on failure; klen is
	/// filled by the library, and these calls store it in keySize.
	/// </summary>
	[DllImport("SDX.dll", EntryPoint = "SDX_Open")] 
    static extern Int32 SdxOpen (Int32 unit, Int32 key, ref int klen);

	[DllImport("SDX.dll", EntryPoint = "SDX_Close")] 
    static extern void SdxClose (Int32 area);

	/// <summary>
	/// Reads the data at addr into buff; a negative return is treated as an error by every caller
	/// here.
	/// </summary>
	[DllImport("SDX.dll", EntryPoint = "SDX_Read")] 
    static extern Int32 SdxRead (Int32 area, Int32 addr, Byte[] buff);

	[DllImport("SDX.dll", EntryPoint = "SDX_Write")] 
    static extern Int32 SdxWrite (Int32 area, Int32 addr, string buff);

	/// <summary>
	/// RSA-encrypts msg with key id kid into outb; ksize passes the message length in.
	/// </summary>
	[DllImport("SDX.dll", EntryPoint = "SDX_RSAEncrypt")] 
    static extern Int32 SdxRsaEncrypt (Int32 area, Int32 kid, string msg, ref Int32 ksize, Byte[] outb);

    /// <summary>
    /// Return value of the most recent native call, shared by all device methods.
    /// </summary>
    private Int32      lastResult     = 0;
    private Int32      sessionId     = 0; // Идентификатор сеанса
    private Int32      keySize     = 0; // Размер ключа защиты
    /// <summary>
    /// Passed as the key argument to every SdxOpen call.
    /// </summary>
    private Int32      openKey     = 353129519; // Контрольная сумма ключа защиты 
    // переменные ОТ
    private byte[]     rsaBuffer     = new byte[512];
    /// <summary>
    /// Weights for ComputeChecksum, indexed by 1-based character position, so that method accepts
    /// at most 46 characters before the index runs past the end.
    /// </summary>
    private byte[]     weights     = new byte[47];
    /// <summary>
    /// The second colon-separated field of address 0 must equal one of these seven values for
    /// ValidateLicense to pass.
    /// </summary>
    private int[]      allowedCodes     = new int[] { 3451, 4234, 9323, 5442, 7823, 4310, 5738 };
    /// <summary>
    /// Each of the eight tables has ten entries indexed by a digit 0–9; LookupDigit uses table n
    /// for checksum digit position n, with codeTable8 covering positions 8 to 10.
    /// </summary>
    private string[]   codeTable1     = new string[] { "78643842",  "91010090",  "15425587",
        "62346562",  "87323531",  "62321002",  "1003743355",  "18739234",  "39901900",  "39123001" };
    private string[]   codeTable2     = new string[] {  "40077862", "45343376", "31117874", "39288828", "44665891",  
        "22875987",  "28332805",  "166332487", "201332487", "158487535" };
    private string[]   codeTable3     = new string[] {  "200432234",  "224438822",  "260567554",  "258992323",  
        "78643842",  "7455673",  "2534673",   "64634656", "65426592",  "18726004" }; 
    private string[]   codeTable4     = new string[] { "124999629",  "124787520", "124230196", "7455673", "39288828", 
        "44665891",  "22875987",  "28332805",  "166332487",  "201332487" }; 
    private string[]   codeTable5     = new string[] {  
        "158487535",  "200432234",  "224438822",  "260567554",  "258992323",  "78643842",  "91010090",  
        "15425587",  "62346562",  "87323531" }; 
    private string[]   codeTable6     = new string[] {  
        "62321002",  "1003743355",  "18739234",  "39901900",  "39123001",  "40077862",  "45343376",  
        "31117874",  "124999629",  "124787520" };
    private string[]  codeTable7 = new string[] {
        "124230196",  "7455673",  "2534673",  "64634656",  "65426592", "18726004", "22875987",   
        "28332805", "166332487", "201332487"  }; 
    private string[]   codeTable8  = new string[] {  
        "158487535", "200432234", "224438822",  "260567554",  "258992323",  "78643842",  "39288828",  "44665891",  "22875987",  "28332805" };
    /// <summary>
    /// Passed to SecurityContext.SetHashedValue before each transform of device text.
    /// </summary>
    private string  hashKey    =  "<HASH_KEY>";
    // закрятые переменные
    private SecurityContext    security = new SecurityContext();
    private RegistryProbe    registryProbe = new RegistryProbe();
    /// <summary>
    /// Background thread created by StartWorker; stays null until then.
    /// </summary>
    private Thread  worker = null;
    // переменные КЛ
    private int     checkInterval = 60 * 1000; // 60 секунд
    // Конструктор
    public LicenseGuard2()
	{
	}
    public void StartWorker()
    {
        // The thread runs WorkerLoop, which never returns on its own, so StopWorker is the only
        // way to end it.
        worker = new Thread(this.WorkerLoop);
        worker.Start();
    }
    public void StopWorker()
    {
        try
        {
            // Exceptions are swallowed, including the NullReferenceException raised when
            // StartWorker was never called.
            worker.Abort();
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Runs ApplyLicenseState every checkInterval milliseconds; any exception is discarded so that
    /// one failed check does not end the loop.
    /// </summary>
    private void WorkerLoop()
    {
        while (true)
        {
            try
            {
                ApplyLicenseState();
            }
            catch (Exception)
            {
            }
            System.Threading.Thread.Sleep(checkInterval);
        }
    }
    public static bool IsDebuggerAttached()
    {
        bool rez = IsDebuggerPresent(); 
       return rez;
    }
    /// <summary>
    /// Linear search that stops at the first match; an empty array gives false.
    /// </summary>
    private bool Contains(int[] arr, int el)
    {
        bool rez = false;
        foreach (int a in arr)
        {
            if (a == el)
            {
                rez = true;
                break;
            }
        }
       return rez;
    }
    /// <summary>
    /// Maps a one-character digit string s to the entry at that index in table tn; "N/S" maps to
    /// index 0. For example s "3" with tn 2 gives the fourth entry of codeTable2. A tn outside 1–10
    /// leaves the result empty, and a non-digit string throws from Convert.ToInt32.
    /// </summary>
    private string LookupDigit(string s, int tn)
    {
        string rez = string.Empty;
        int id = 0;
        if (s.Equals("N/S"))
        {
            id = 0;
        }
        else
        {
            id = System.Convert.ToInt32(s);
        }
        switch (tn)
        {
            case 1:
                rez = codeTable1[id];
                break;
            case 2:
                rez = codeTable2[id];
                break;
            case 3:
                rez = codeTable3[id];
                break;
            case 4:
                rez = codeTable4[id];
                break;
            case 5:
                rez = codeTable5[id];
                break;
            case 6:
                rez = codeTable6[id];
                break;
            case 7:
                rez = codeTable7[id];
                break;
            case 8:
            case 9:
            case 10:
                rez = codeTable8[id];
                break;
        }
        return rez;
    }
    // перевод символов байт-массива в строку
    public string ReadNullTerminatedAscii(byte[] byteArray)
    {
        // Counts bytes up to and including the first zero byte, then takes one fewer. For bytes
        // 'A','B',0 the loop ends with i = 3 and the result is "AB".
        int i = 0;
        for (int j = 0; j < byteArray.Length -1; j++)
        {
            i++;
            if (byteArray[j] == 0)
            {
                break;
            }
        }
        string res = System.Text.Encoding.ASCII.GetString(byteArray, 0, i-1);
        return res;
    }
    public string TrimNullSuffix(string String)
    {
        int i = 0;
        // Despite its name, the method cuts the text at the first '-'. For "AB-C", i reaches 3 at
        // the hyphen, so Substring(0, 2) gives "AB".
        for (int j = 0; j < String.Length - 1; j++)
        {
            i++;
            if (String.Substring(j, 1) == "-")
            {
                break;
            }
        }
        string res = String.Substring(0, i - 1);
        return res;
    }
    /// <summary>
    /// Device presence check only, with no session opened. Codes: 10 if the native call throws (for
    /// example when the library cannot be loaded), 11 for a negative count, 1 when no device is
    /// found, and 0 when at least one is found.
    /// </summary>
    public int CheckDevicePresence(out string msg)
    {
        int ProgErr = -1;
        try
        {
            lastResult = SdxFind(); // инициализация USB устройства. Вычисление количества обнаруженных ключей SDX
        }
        catch (Exception e)
        {
            msg = e.Message;
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            ProgErr = 11;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            ProgErr = 1;
            return ProgErr;
        }
        ProgErr = 0;
        msg = string.Empty;
        return ProgErr;
    }
    /// <summary>
    /// Reads address reg and returns it decoded in system. Codes: -1 under a debugger, 10/11/1 as
    /// in CheckDevicePresence, 12 for an open failure, 13 for a read failure, 0 on success. On the
    /// failure paths after a successful open, the session is left open.
    /// </summary>
    public int ReadProtectedValue(out string msg, out string system, int reg)
    {
        int ProgErr = -1;
        // SecurityContext is set to hardware mode and given hashKey before TransformText is used
        // below.
        security.CanSwitchTo(SecurityContext.SecurityMode.Hardware);
        security.SetHashedValue(hashKey);
        ResourceLoader loader = new ResourceLoader();
        // Блокируем отработку
        if (IsDebuggerAttached())
        {
            system = string.Empty;
            msg = string.Empty;
            return ProgErr;
        }
        try
        {
            lastResult = SdxFind(); // инициализация USB устройства. Вычисление количества обнаруженных ключей SDX
        }
        catch (Exception e)
        {
            msg = e.Message;
            system = string.Empty;
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            system = string.Empty;
            ProgErr = 11;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            system = string.Empty;
            ProgErr = 1;
            return ProgErr;
        }
        // keySize is passed by reference, so each open overwrites it with the value reported by
        // the library.
        lastResult = SdxOpen(1, this.openKey, ref this.keySize); //открыть сеанс связи с ключом SDX. При успешном открытии возвращается идентификатор сеанса.
        if (lastResult < 0)
        {
            msg = string.Format("Device open failed: {0}", lastResult);
            system = string.Empty;
            ProgErr = 12;
            return ProgErr;
        }
        this.sessionId = lastResult; // Идентификатор сеанса
        byte[] buf = new byte[512];
        lastResult = SdxRead(sessionId, reg, buf);
        if (lastResult < 0)
        {
            msg = string.Format("Read Msg. Error: {0}", lastResult);
            system = string.Empty;
            ProgErr = 13;
            return ProgErr;
        }
        string s1 = this.ReadNullTerminatedAscii(buf);
        // Decoding order: ResourceLoader.Encrypt, then SecurityContext.TransformText, then
        // everything from the first '-' onward is dropped.
        s1 = this.TrimNullSuffix(security.TransformText(loader.Encrypt(s1)));
        SdxClose(sessionId);
        ProgErr = 0;
        system = s1;
        msg = string.Empty;
        return ProgErr;
    }
    /// <summary>
    /// Same sequence and error codes as ReadProtectedValue, but it returns the ASCII text as
    /// stored. ValidateLicense uses it for address 3, which holds a value already in the form
    /// produced by the checksum transform.
    /// </summary>
    public int ReadRawValue(out string msg, out string system, int reg)
    {
        int ProgErr = -1;

        // Блокируем отработку
        if (IsDebuggerAttached()) 
        {
            system = string.Empty;
            msg = string.Empty;
            return ProgErr;
        }
        try
        {
            lastResult = SdxFind(); // инициализация USB устройства. Вычисление количества обнаруженных ключей SDX
        }
        catch (Exception e)
        {
            msg = e.Message;
            system = string.Empty;
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            system = string.Empty;
            ProgErr = 11;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            system = string.Empty;
            ProgErr = 1;
            return ProgErr;
        }
        lastResult = SdxOpen(1, this.openKey, ref this.keySize); //открыть сеанс связи с ключом SDX. При успешном открытии возвращается идентификатор сеанса.
        if (lastResult < 0)
        {
            msg = string.Format("Device open failed: {0}", lastResult);
            system = string.Empty;
            ProgErr = 12;
            return ProgErr;
        }
        this.sessionId = lastResult; // Идентификатор сеанса
        byte[] buf = new byte[512];
        lastResult = SdxRead(sessionId, reg, buf);
        if (lastResult < 0)
        {
            msg = string.Format("Read Msg. Error: {0}", lastResult);
            system = string.Empty;
            ProgErr = 13;
            return ProgErr;
        }
        string s1 = this.ReadNullTerminatedAscii(buf);
        SdxClose(sessionId);
        ProgErr = 0;
        system = s1;
        msg = string.Empty;
        return ProgErr;
    }
    // Отправить сообщение для ключа
    public int WriteValue(out string msg, string buf, int reg)
    {
        int ProgErr = -1;
        string s1 = string.Empty;
        security.CanSwitchTo(SecurityContext.SecurityMode.Hardware);
        security.SetHashedValue(hashKey);
        ResourceLoader loader = new ResourceLoader();
        lastResult = SdxFind();
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            ProgErr = 1;
            return ProgErr;
        }
        lastResult = SdxOpen(1, this.openKey, ref this.keySize); //открыть сеанс связи с ключом SDX. При успешном открытии возвращается идентификатор сеанса.
        if (lastResult < 0)
        {
            msg = string.Format("Device open failed: {0}", lastResult);
            ProgErr = 15;
            return ProgErr;
        }
        this.sessionId = lastResult; // Идентификатор сеанса
        // запись сообщения для ключа
        s1 = loader.Decrypt(security.ConvertText(buf));
        lastResult = SdxWrite(sessionId, reg, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write Msg. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        msg = string.Empty;
        ProgErr = 0;
        SdxClose(sessionId);
        loader = null;
        return ProgErr;
    }
    // Отправить сообщения для ключа
    public int WriteRecord(out string msg, string buf, string reg1, string reg2, string reg3, string reg4)
    {
        int ProgErr = -1;
        string s1 = string.Empty;
        security.CanSwitchTo(SecurityContext.SecurityMode.Hardware);
        security.SetHashedValue(hashKey);
        ResourceLoader loader = new ResourceLoader();
        lastResult = SdxFind();
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            ProgErr = 1;
            return ProgErr;
        }
        lastResult = SdxOpen(1, this.openKey, ref this.keySize); //открыть сеанс связи с ключом SDX. При успешном открытии возвращается идентификатор сеанса.
        if (lastResult < 0)
        {
            msg = string.Format("Device open failed: {0}", lastResult);
            ProgErr = 15;
            return ProgErr;
        }
        this.sessionId = lastResult; // Идентификатор сеанса
        // запись сообщения для ключа
        s1 = loader.Decrypt(security.ConvertText(buf));
        lastResult = SdxWrite(sessionId, 0, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write REG0. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        s1 = loader.Decrypt(security.ConvertText(reg1));
        lastResult = SdxWrite(sessionId, 1, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write REG1. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        s1 = loader.Decrypt(security.ConvertText(reg2));
        lastResult = SdxWrite(sessionId, 2, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write REG2. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        s1 = loader.Decrypt(security.ConvertText(reg3));
        lastResult = SdxWrite(sessionId, 3, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write REG3. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        s1 = loader.Decrypt(security.ConvertText(reg4));
        lastResult = SdxWrite(sessionId, 4, s1);
        if (lastResult < 0)
        {
            msg = string.Format("Write REG4. Error: {0}", lastResult);
            ProgErr = 16;
            return ProgErr;
        }
        msg = string.Empty;
        ProgErr = 0;
        SdxClose(sessionId);
        loader = null;
        return ProgErr;
    }
    // Проверить наличие сообщения для ключа
    public int EncryptToDevice(out string msg, string buf)
    {
        int ProgErr = -1;
        lastResult = SdxFind();
        if (lastResult < 0)
        {
            msg = string.Format("SDX.dll = {0}", lastResult); // sdxfind.dll not found
            ProgErr = 10;
            return ProgErr;
        }
        if (lastResult == 0)
        {
            msg = "Device not found.";
            ProgErr = 1;
            return ProgErr;
        }
        lastResult = SdxOpen(1, this.openKey, ref this.keySize); //открыть сеанс связи с ключом SDX. При успешном открытии возвращается идентификатор сеанса.
        if (lastResult < 0)
        {
            msg = string.Format("Device open failed: {0}", lastResult);
            ProgErr = 11;
            return ProgErr;
        }
        this.sessionId = lastResult; // Идентификатор сеанса
        string s1 = "Kasa.12torg.1h$o&m;e 2010-01 Russ#ia akn;bux";
        int size = s1.Length;
        lastResult = SdxRsaEncrypt(this.sessionId, 100, s1, ref size, this.rsaBuffer);
        if (lastResult < 0)
        {
            msg = string.Format("Device not SDX. Error: {0}", lastResult);
            ProgErr = 2;
            return ProgErr;
        }
        SdxClose(sessionId);
        msg = string.Empty;
        return ProgErr;
    }
    /// <summary>
    /// Each character at 1-based position index adds (char code − 2) × (weights[index] + iadd) ×
    /// index to a running long, where iadd is index + 1, or index + 4 while a debugger is attached,
    /// so the value differs under a debugger. The sum is squared, its last ten decimal digits are
    /// taken, and each digit is replaced by the LookupDigit entry for its position.
    /// </summary>
    public string ComputeChecksum(string s)
    {
        int index;
        long hh =(long) 0;
        index = 0;
        foreach (char c in s.ToCharArray())
        {   
            index++;
            int iadd;
            if (IsDebuggerAttached())
            {
                iadd = index + 4;
            }
            else
            {
                iadd = index + 1;
            }
            hh = hh + (System.Convert.ToInt32(c)-2) * (weights[index] + iadd) * index;
        }
        hh = hh * hh;
        string hhh = hh.ToString();
        // The squared value must have at least ten decimal digits, or Substring throws.
        hhh = hhh.Substring(hhh.Length - 10, 10);
        string res = string.Empty;
        for (int i = 0; i < hhh.Length; i++)
        {
            // Positions run 1 to 10. For the digits "3456789012", '3' takes codeTable1[3], '4'
            // takes codeTable2[4], and so on; the last three digits all use codeTable8.
            string s2 = this.LookupDigit(hhh.Substring(i, 1), i + 1);
            res += s2;
        }
        return res;
    }
    /// <summary>
    /// A passing check sets RetryLimit to 100 and mode c_Before. A failing check changes settings
    /// only when DefaultState is c_After: RetryLimit becomes 55, mode becomes c_After and
    /// LicenseInfo is cleared. Otherwise a failure leaves the settings as they were.
    /// </summary>
    public void ApplyLicenseState()
    {
        CheckResult _result = CheckResult.Failed;
        _result = ValidateLicense();
        if (_result == CheckResult.Passed)
        {
            LicenseConstants.RetryLimit = 100;
            LicenseConstants.DefaultMode = LicenseConstants.ProcessMode.c_Before;
        }
        else
        {
            if (LicenseConstants.DefaultState == LicenseConstants.ProcessState.c_After)
            {
                // Блокируем после успешного подключения
                LicenseConstants.RetryLimit = 55;
                LicenseConstants.DefaultMode = LicenseConstants.ProcessMode.c_After;
                AppSettings.LicenseInfo = string.Empty;
            }
        }
    }
    /// <summary>
    /// Passes only when every step succeeds, returning Failed at the first mismatch. Address 0 must
    /// hold four colon-separated fields: language code, allowed code, registry entry, and a fourth
    /// field that is not checked. The transformed checksum of "address0|address1" must equal the
    /// raw address 3, and address 1 parsed as an integer must be at least ProgramVersion. Address 2
    /// becomes LicenseInfo.
    /// </summary>
    public CheckResult ValidateLicense()
    {
        CheckResult result;
        string localhash = string.Empty;
        string s1 = string.Empty;
        string s2 = string.Empty;
        string s3 = string.Empty;
        string system = string.Empty;
        int cod = -1;
        result = CheckResult.Failed;
        // Инициализация библиотеки
        security.CanSwitchTo(SecurityContext.SecurityMode.Hardware);
        security.SetHashedValue(hashKey);
        ResourceLoader loader = new ResourceLoader();
        // Блокируем отработку
        if (IsDebuggerAttached())
        {
            result = CheckResult.Failed;
            return result;
        }
        // Проверить хеш боота
        cod = this.ReadProtectedValue(out localhash, out system, 0);
        if (cod != 0)
        {
            result = CheckResult.Failed;
            return result;
        }
        // Получить регистрационные данные
        cod = this.ReadProtectedValue(out localhash, out s1, 1);
        cod = this.ReadProtectedValue(out localhash, out s2, 2);
        cod = this.ReadRawValue(out localhash, out s3, 3);
        if (cod != 0)
        {
            result = CheckResult.Failed;
            return result;
        }
        // Проверяем информацию
        string[] datareg = system.Split(new char[] { ':' });
        if (datareg.Length != 4)
        {
            result = CheckResult.Failed;
            return result;
        }
        
        bool ck1 = IsDebuggerAttached();
        if (ck1)
        {
            result = CheckResult.Failed;
            return result;
        }
        if (!datareg[0].Equals(AppSettings.LanguageCode.ToString()))
        {
            result = CheckResult.Failed;
            return result;
        }
        ck1 = IsDebuggerAttached();
        if (ck1)
        {
            result = CheckResult.Failed;
            return result;
        }
        // Convert.ToInt32 throws on a non-numeric field; under WorkerLoop that exception is caught
        // and the settings stay unchanged.
        ck1 = this.Contains(allowedCodes, System.Convert.ToInt32(datareg[1]));
        if (ck1)
        {
        }
        else
        {
            result = CheckResult.Failed;
            return result;
        }
        ck1 = IsDebuggerAttached();
        if (ck1)
        {
            result = CheckResult.Failed;
            return result;
        }
        ck1 = registryProbe.HasEntry(datareg[2]);
        if (ck1)
        {
        }
        else
        {
            result = CheckResult.Failed;
            return result;
        }
        string check = system + "|" + s1;
        // The checksum is encoded the same way WriteValue encodes data before storing it, so it
        // can be compared with the raw text of address 3.
        check = loader.Decrypt(security.ConvertText(this.ComputeChecksum(check)));
        if (check == s3)
        {
        }
        else
        {
            result = CheckResult.Failed;
            return result;
        }
        // Address 1 is treated as a version number; a value below the current ProgramVersion fails
        // the check.
        int iu = System.Convert.ToInt32(s1);
        if (iu >= AppSettings.ProgramVersion)
        {
        }
        else
        {
            result = CheckResult.Failed;
            return result;
        }
        AppSettings.LicenseInfo = s2;
        result = CheckResult.Passed;
        return result;
    }
}
