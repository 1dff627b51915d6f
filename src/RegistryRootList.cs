using System.Collections;
using Microsoft.Win32;

/// <summary>
/// The places a registry probe looks in, in order: key paths given as text and open root keys.
/// </summary>
internal sealed class RegistryRootList
{
    private readonly ArrayList roots = new ArrayList();

    public RegistryRootList()
    {
    }

    public void Add(string path)
    {
        roots.Add(path);
    }

    public void Add(RegistryKey root)
    {
        roots.Add(root);
    }

    public int Count
    {
        get { return roots.Count; }
    }

    public object this[int index]
    {
        get { return roots[index]; }
    }
}
