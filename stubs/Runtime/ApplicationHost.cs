using System.IO;

// Stand-in for the runtime of the method bodies that the program's files hide: those files
// hand their arguments to ApplicationHost under a scrambled name. That code is not part of this
// source, so every call here does nothing and returns null.
internal static class ApplicationHost
{
    private static readonly CallDispatcher s_dispatcher = new CallDispatcher();

    public static CallDispatcher GetInvoker() { return s_dispatcher; }

    public static CallDispatcher GetRuntime() { return s_dispatcher; }

    public static CallDispatcher GetDispatcher() { return s_dispatcher; }

    public static CallDispatcher GetInstance() { return s_dispatcher; }

    public static CallDispatcher ikv() { return s_dispatcher; }

    public static object GetModule() { return null; }

    public static object GetContext() { return null; }

    public static object GetScopePath() { return null; }

    public static object ikw() { return null; }

    public static Stream GetCodeStream() { return null; }

    public static object gcall(string name, params object[] args) { return null; }
}

// What ApplicationHost's getters hand back: every call does nothing and returns null.
internal sealed class CallDispatcher
{
    public object Invoke(object target, string name, params object[] args) { return null; }

    public object InvokeWithResult(object target, string name, params object[] args) { return null; }

    public object InvokeFunction(object target, string name, params object[] args) { return null; }

    public void InvokeVoid(object target, string name, params object[] args) { }

    public object Evaluate(Stream code, string name, params object[] args) { return null; }

    public void Execute(Stream code, string name, params object[] args) { }

    public object kue(object target, string name, params object[] args) { return null; }
}
