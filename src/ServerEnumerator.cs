/*
 * Gets the names of computers visible on the network through the Win32 NetServerEnum call and
 * returns them as strings. The native buffer is read as an array of SERVER_INFO_100 entries and is
 * freed in a finally block on every path. An exception shows a message box and returns null, while
 * a nonzero status returns an empty list.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
public sealed class ServerEnumerator
{
    /// <summary>
    /// Field order and types must match the native level-100 structure, because entries are copied
    /// directly out of the buffer.
    /// </summary>
    public struct _SERVER_INFO_100
    {
        internal int PlatformId;
        [MarshalAs(UnmanagedType.LPWStr)]
        internal string ServerName;
    }
    [DllImport("Netapi32", EntryPoint = "NetServerEnum", CharSet = CharSet.Auto, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int NetServerEnum(string p0, int p1, ref IntPtr p2, int p3, out int p4, out int p5, int p6, string p7, out int p8);
    [DllImport("Netapi32", EntryPoint = "NetApiBufferFree", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int NetApiBufferFree(IntPtr p0);
    public System.Collections.ArrayList GetServerNames()
    {
        System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
        IntPtr buffer = IntPtr.Zero;
        IntPtr current = IntPtr.Zero;
        int entriesRead = 0;
        int totalEntries = 0;
        int resumeHandle = 0;
        int structSize = Marshal.SizeOf(typeof(_SERVER_INFO_100));
        try
        {
            // Level 100 selects the structure above, and -1 asks for all entries in a single
            // buffer instead of in pages.
            int status = ServerEnumerator.NetServerEnum(null, 100, ref buffer, -1, out entriesRead, out totalEntries, 3, null, out resumeHandle);
            if (status == 0)
            {
                // Loops to entriesRead, since totalEntries can exceed it if the list was cut short.
                for (int i = 0; i < entriesRead; i++)
                {
                    // Steps through the buffer by the marshaled struct size. For example, entry 2
                    // starts at the buffer address plus twice that size.
                    current = new IntPtr(buffer.ToInt64() + (long)i * structSize);
                    _SERVER_INFO_100 serverInfo = (_SERVER_INFO_100)Marshal.PtrToStructure(current, typeof(_SERVER_INFO_100));
                    arrayList.Add(serverInfo.ServerName);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.bju(-4114719) + ex.Message, StringTable.bju(-3980475), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }
        finally
        {
            ServerEnumerator.NetApiBufferFree(buffer);
        }
        return arrayList;
    }
    public ServerEnumerator()
    {
    }
}
