/*
 * Starts the program: Main runs the DataSetJsonValidator check, sets up Windows Forms and
 * DevExpress skins, and shows a splash form. It then runs the main editor window, or, when
 * arguments are given, a form that CreateForm builds by reflection from those arguments and places
 * inside the shown main window. ValueHolder2 holds an int that reports the UUID kind. XorStream
 * passes every member through to a wrapped stream except Read and Write, which XOR each byte with
 * a key byte taken from the key and the byte's position. Because that key byte depends only on the
 * position, reading bytes back at the positions where they were written restores them.
 */
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        DataSetJsonValidator.IsValidDataSetJson();

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        DevExpress.Skins.SkinManager.EnableFormSkins();
        DevExpress.UserSkins.OfficeSkins.Register();
        DevExpress.UserSkins.BonusSkins.Register();

        //皮肤样式设置
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2010 Blue");

        //进度条
        SplashForm jdt = new SplashForm();
        jdt.Show();
        // The message loop only starts in Application.Run, so Refresh is what paints the splash
        // now.
        jdt.Refresh();

        // A screen started by name gets the database connection that the start's connection
        // dialog (ServerPickerForm) would otherwise have made, from the program's settings.
        if (args.Length > 0 && SettingsStore.Current == null)
        {
            PostgresDatabase database = new PostgresDatabase(AppSettings.DatabaseName, AppSettings.DatabaseUser, AppSettings.DatabasePassword, AppSettings.DatabaseHost, AppSettings.DatabasePort, false);
            // Only a return of 0 counts as opened; on any other result SettingsStore.Current stays
            // null.
            if (database.Open2() == 0)
                SettingsStore.Current = database;
        }

        //创建主菜单
        EditorMainForm mainForm = new EditorMainForm();
        // A screen started by name opens inside the main window, as the program's screens open
        // theirs: its code looks the main window up (AppUtilities.NotifyMainForm) and opens
        // further screens beside itself (this.MdiParent).
        Form screen = mainForm;
        // Application.Run ends when the form it was given closes. So with arguments, closing the
        // created screen ends the program even though the main window is still open.
        if (args.Length > 0)
        {
            mainForm.Bounds = Screen.PrimaryScreen.WorkingArea;
            mainForm.Show();
            screen = CreateForm(args);
            screen.MdiParent = mainForm;
        }
        Application.Run(screen);
    }

    /// <summary>
    /// Creates the form class that the first argument names, handing the further arguments to the
    /// constructor that takes as many, each converted to its parameter's type.
    /// </summary>
    internal static Form CreateForm(string[] args)
    {
        // A class inside a namespace (Calleren.AboutDialog4) is found by its class name as well.
        Type type = Type.GetType(args[0], false) ?? Array.Find(typeof(Program).Assembly.GetTypes(), t => t.Name == args[0]);
        // When several classes share the simple name, the first one in GetTypes order is used.
        if (type == null)
            throw new TypeLoadException(args[0]);
        // Only public constructors are tried. The first whose parameter count equals the number of
        // further arguments is used, and a conversion failure throws rather than moving on to the
        // next one.
        foreach (System.Reflection.ConstructorInfo ctor in type.GetConstructors())
        {
            System.Reflection.ParameterInfo[] parameters = ctor.GetParameters();
            if (parameters.Length != args.Length - 1)
                continue;
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type t = parameters[i].ParameterType;
                // Enums are parsed by member name, case-sensitively, and other types go through
                // Convert.ChangeType with the current culture. For example, "5" and "true" given
                // to an (int, bool) constructor become 5 and true.
                values[i] = t.IsEnum ? Enum.Parse(t, args[i + 1]) : Convert.ChangeType(args[i + 1], t);
            }
            // Throws InvalidCastException when the named class is not a Form.
            return (Form)ctor.Invoke(values);
        }
        throw new MissingMethodException(args[0]);
    }
}

internal sealed class ValueHolder2 : ValueProvider
{
    private int _value;

    public ValueHolder2()
    {
    }

    public int GetValue() { return _value; }

    public void SetValue(int value) { _value = value; }

    public override ValueKind3 GetKind()
    {
        return ValueKind3.UUID;
    }

    /// <summary>
    /// The value type is copied before the kind check, so a mismatched argument has already changed
    /// it when the exception is thrown.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase m)
    {
        base.SetValueType(m.GetValueType());
        ValueKind3 num = m.GetKind();
        if (num == ValueKind3.UUID)
        {
            SetValue(((ValueHolder2)m).GetValue());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueBase Clone()
    {
        ValueHolder2 UUID = new ValueHolder2();
        UUID.SetValue(_value);
        UUID.SetValueType(base.GetValueType());
        return UUID;
    }
}


//依附在文件Stream上的Stream

internal sealed class XorStream : Stream
{
    private readonly int _key;
    private Stream mOutput;

    public XorStream(Stream output, int key)
    {
        SetBaseStream(output);
        _key = key;
    }

    public Stream GetBaseStream() { return mOutput; }

    private void SetBaseStream(Stream value) { mOutput = value; }

    public override bool CanRead
    {
        get { return GetBaseStream().CanRead; }
    }

    public override bool CanSeek
    {
        get { return GetBaseStream().CanSeek; }
    }

    public override bool CanWrite
    {
        get { return GetBaseStream().CanWrite; }
    }

    public override void Flush()
    {
        GetBaseStream().Flush();
    }

    public override long Length
    {
        get { return GetBaseStream().Length; }
    }

    public override long Position
    {
        get
        {
            return GetBaseStream().Position;
        }

        set
        {
            GetBaseStream().Position = value;
        }
    }
    
    private byte EncryptDecrypt(byte b, long position)
    {
        // Only the low 8 bits of the key and position survive, so the key byte repeats every 256
        // bytes. For example, key 0x10 at position 3 gives 0x13, and 0x41 becomes 0x52.
        byte key = (byte)((uint)_key | position);
        return (byte)(b ^ key);
    }


    public override void Write(byte[] buffer, int offset, int count)
    {
        byte[] temp = new byte[count];
        Buffer.BlockCopy(buffer, offset, temp, 0, count);
        // Captured before writing, because the base write advances Position.
        long position = Position;
        for (int i = 0; i < count; ++i)
        {
            temp[i] = EncryptDecrypt(temp[i], position + i);
        }
        GetBaseStream().Write(temp, 0, count);
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        long position = Position;
        byte[] temp = new byte[count];
        // Only the bytes actually read are transformed, each at its own position.
        int read = GetBaseStream().Read(temp, 0, count);
        for (int i = 0; i < read; ++i)
        {
            buffer[i + offset] = EncryptDecrypt(temp[i], position + i);
        }
        return read;
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        // The key byte follows the absolute position, so data can be read correctly from any
        // offset after a seek.
        return GetBaseStream().Seek(offset, origin);
    }

    public override void SetLength(long value)
    {
        GetBaseStream().SetLength(value);
    }
}
