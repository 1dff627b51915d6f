/*
 * Holds per-instance name, path and value fields, a SecurityContext and three RegistryRootList
 * objects. Each list pairs one path field with Registry.ClassesRoot. Every method does its work
 * the same way: it packs this, plus any arguments, into an object array, passes it with
 * ApplicationHost's code stream and a fixed key to the dispatcher, and casts the result. The
 * constructor runs Initialize before filling the root lists, so anything Initialize sets on the
 * instance is in place when the path fields are read.
 */
using System;
using System.IO;
using Microsoft.Win32;
internal sealed class RegistryProbe
{
	string nameA;
	string nameB;
	string nameC;
	string primaryPath;
	string tertiaryPath;
	string secondaryPath;
	string nameD;
	string nameE;
	string nameF;
	string nameG;
	/// <summary>
	/// This one field is static, so its contents are shared by every instance, unlike the
	/// per-instance arrays below.
	/// </summary>
	static byte[] sharedData;
	string[] valuesA;
	string[] valuesB;
	string[] valuesC;
	string[] valuesD;
	string[] valuesE;
	string[] valuesF;
	string[] valuesG;
	string[] valuesH;
	SecurityContext security = new SecurityContext();
	int maxCount = 99;
	string lastResult = string.Empty;
	/// <summary>
	/// Each list is filled once in the constructor with its path field followed by ClassesRoot. A
	/// path that is still null at that point is added as null.
	/// </summary>
	RegistryRootList primaryRoots = new RegistryRootList();
	RegistryRootList tertiaryRoots = new RegistryRootList();
	RegistryRootList secondaryRoots = new RegistryRootList();
	public static string TextA;
	public static string TextB;
	public static string TextC;
	public static string TextD;
	public static string TextE;
	public static string TextF;
	public static string TextG;
	public static string TextH;
	public static int StateA;
	public static int StateB = 3;
	public RegistryProbe()
	{
		// Initialize must come first: the path fields are read only after it returns, and this
		// order is what lets it affect them.
		Initialize();
		primaryRoots.Add(primaryPath);
		primaryRoots.Add(Registry.ClassesRoot);
		secondaryRoots.Add(secondaryPath);
		secondaryRoots.Add(Registry.ClassesRoot);
		tertiaryRoots.Add(tertiaryPath);
		tertiaryRoots.Add(Registry.ClassesRoot);
	}
	private void Initialize()
	{
		object[] args = new object[1];
		args[0] = this;
		ApplicationHost.GetDispatcher().Execute(ApplicationHost.GetCodeStream(), "#GC/@jQ5Oe", args);
	}
	private string ReadValue()
	{
		object[] args = new object[1];
		args[0] = this;
		// A string cast of a null result yields null rather than throwing, so callers of the
		// string-returning methods should allow for null.
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "TWmM?jQ5Oe", args);
	}
	public string ReadSignature()
	{
		object[] args = new object[1];
		args[0] = this;
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "^;&aljQ5Oe", args);
	}
	public string ReadRegion()
	{
		object[] args = new object[1];
		args[0] = this;
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "T\"F(HjQ5Oe", args);
	}
	public string ReadVersion()
	{
		object[] args = new object[1];
		args[0] = this;
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "3eZSWjQ5Oe", args);
	}
	public int GetDepth()
	{
		object[] args = new object[1];
		args[0] = this;
		// The int and bool methods unbox the result, so a null or differently typed return throws
		// InvalidCastException or NullReferenceException.
		return (int)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "@#!b*jQ5Oe", args);
	}
	public void QueryEntries(ref string first, ref string second, ref string third)
	{
		// The ref values travel in slots 1 to 3 of the array, so the dispatcher can replace them
		// in place.
		object[] args = new object[4];
		args[0] = this;
		args[1] = first;
		args[2] = second;
		args[3] = third;
		CallDispatcher dispatcher = ApplicationHost.GetDispatcher();
		Stream code = ApplicationHost.GetCodeStream();
		try
		{
			dispatcher.Execute(code, "", args);
		}
		finally
		{
			// These copies sit in finally, so they run even if Execute throws. Callers then see
			// whatever the array held at that moment, or their own values if nothing changed. A
			// non-string in any slot throws here.
			first = (string)args[1];
			second = (string)args[2];
			third = (string)args[3];
		}
	}
	public bool IsEnabled()
	{
		object[] args = new object[1];
		args[0] = this;
		return (bool)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "3K<+_jQ5Oe", args);
	}
	/// <summary>
	/// ReadEntry, ReadEntryName, FindEntry and MatchEntry are private, so only this class's own
	/// dispatched code can reach them through the instance passed in slot 0.
	/// </summary>
	string ReadEntry(string name, int index)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = name;
		args[2] = index;
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "i/Zm]jQ5Oe", args);
	}
	string ReadEntryName(string name, int index)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = name;
		args[2] = index;
		return (string)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "(Q%59jQ5Oe", args);
	}
	int FindEntry(string name, string[] entries)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = name;
		args[2] = entries;
		return (int)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "qhjItjQ5Oe", args);
	}
	public bool HasEntry(string name)
	{
		object[] args = new object[2];
		args[0] = this;
		args[1] = name;
		return (bool)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "A!?!:jQ5Oe", args);
	}
	public int CompareEntry(string name, string value)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = name;
		args[2] = value;
		return (int)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "ae.YWjQ5Oe", args);
	}
	bool MatchEntry(string name, string value, string expected)
	{
		object[] args = new object[4];
		args[0] = this;
		args[1] = name;
		args[2] = value;
		args[3] = expected;
		return (bool)ApplicationHost.GetDispatcher().Evaluate(ApplicationHost.GetCodeStream(), "DIqnljQ5Oe", args);
	}
}
