/*
 * Holds small shared types: an item paired with its position, a three-integer callback, and
 * session-related contracts.
 */
using System;
internal struct ItemEntry
{
    public ContextHolder Item;
    public int Index;
}
public delegate void TripleIntHandler(int p0, int p1, int p2);
internal interface ISessionFactory
{
    ISession CreateSession();
}
internal interface IRunnable
{
    void Run();
}
internal interface ISession
{
    bool IsActive();
    object GetValue();
    void Release();
}
