using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the private members of the program's forms, as the program's own handlers do.
/// </summary>
internal static class Reflect
{
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, Private).Invoke(target, args);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Private).GetValue(target);
    }

    public static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, Private).SetValue(target, value);
    }
}
