/*
 * Runs a console walkthrough of the proxy types, making native objects in unmanaged memory as the
 * host would and printing what each proxy reports. Most steps build a proxy, use or dispose it,
 * then try it again through Report, which prints either "no error" or the
 * InvalidObjectExceptionProxy message. ShowData and ShowComparer set an owning proxy beside a
 * second proxy over the same native pointer, dispose the owner first and then query the other. The
 * last steps call the native helpers on structs directly, and each step frees the memory it
 * allocated.
 */
using System;
using System.Runtime.InteropServices;
using APIUnmanagedBoxes;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

/// <summary>
/// The start: does the host's part, making the native objects that Revit would hand over, and drives each proxy job.
/// </summary>
internal static class Program
{
    private static unsafe void Main()
    {
        var settings = new AdvancedNumberingSchemaSettingsProxy();
        Console.WriteLine($"1. schema settings made: {settings.getNativeObjectAsAdvancedNumberingSchemaSettings() != null}");
        settings.Dispose();
        Report("   after dispose", () => settings.getNativeObjectAsAdvancedNumberingSchemaSettings());

        var byIdData = new ElementComparerByIdDataProxy();
        ShowData("2. comparer data by id", byIdData);

        // Zeroed so every field is defined; the id value 4711 goes into the first 8 bytes.
        var parameterId = (ElementId*)NativeMemory.AllocZeroed((nuint)sizeof(ElementId));
        *(long*)parameterId = 4711;
        var byParameterData = new ElementComparerByParameterDataProxy(new ElementIdProxy(parameterId));
        ShowData("3. comparer data by parameter 4711", byParameterData);
        // Freed only after step 3 has finished with the proxy that points at it.
        NativeMemory.Free(parameterId);

        var byId = (ElementComparerById*)NativeMemory.AllocZeroed((nuint)sizeof(ElementComparerById));
        // Both proxies wrap the same block, one built with true and one with false; ShowComparer
        // disposes the true one first.
        var byIdOwner = new ElementComparerByIdProxy(byId, true);
        var byIdWeak = new ElementComparerByIdProxy(byId, false);
        // Lambdas carry the type-specific calls, since ShowComparer only sees the proxies as
        // IDisposable.
        ShowComparer("4. comparer by id", byIdOwner, byIdWeak, () => byIdWeak.IsValidObject, () => byIdWeak.getNativeObjectAsElementComparerById());

        var byParameter = (ElementComparerByParameter*)NativeMemory.AllocZeroed((nuint)sizeof(ElementComparerByParameter));
        var byParameterOwner = new ElementComparerByParameterProxy(byParameter, true);
        var byParameterWeak = new ElementComparerByParameterProxy(byParameter, false);
        ShowComparer("5. comparer by parameter", byParameterOwner, byParameterWeak, () => byParameterWeak.IsValidObject, () => byParameterWeak.getNativeObjectAsElementComparerByParameter());

        var comparer = (IElementComparer*)NativeMemory.AllocZeroed((nuint)sizeof(IElementComparer));
        var wrapper = new IElementComparerNativeWrapper(comparer, true);
        Console.WriteLine($"6. native comparer wrapper holds the host's comparer: {wrapper.getNativeObjectAsIElementComparer() == comparer}");
        wrapper.Dispose();
        Report("   after dispose", () => wrapper.getNativeObjectAsIElementComparer());

        IElementComparerBridgeCreator.create();
        // get returns null for an unregistered type, and ?. then prints an empty name.
        Console.WriteLine($"7. bridge creator registered for IElementComparerBase: {MapOfBridgeCreators.get(typeof(IElementComparerBase))?.GetType().Name}");

        try
        {
            // Expected to throw; if it did not, the step-8 line would not print.
            new IntegerRangeProxy(null);
        }
        catch (ArgumentNullExceptionProxy e)
        {
            Console.WriteLine($"8. integer range of null refused, parameter: {e.ParamName}");
        }
        var range = (IntegerRange*)NativeMemory.AllocZeroed((nuint)sizeof(IntegerRange));
        var rangeProxy = new IntegerRangeProxy(range);
        Console.WriteLine($"   integer range made: {rangeProxy.getNativeObjectAsIntegerRange() == range}");
        rangeProxy.Dispose();
        Report("   after dispose", () => rangeProxy.getNativeObjectAsIntegerRange());

        // The static type is ElementProxy, so using calls its Dispose, which runs the virtual
        // Dispose(true) and so any override.
        using (ElementProxy schema = new NumberingSchemaProxy())
        {
            Console.WriteLine($"9. numbering schema made, disposed through {nameof(ElementProxy)}");
        }

        // A fixed Guid lets the string and Guid constructors be compared on one value; NewGuid
        // below supplies an unequal one.
        var guid = new Guid("6a4c2d0e-3f1b-4e8a-9c57-0b2d4f6e8a13");
        var fromString = new NumberingSchemaTypeProxy(guid.ToString());
        var fromGuid = new NumberingSchemaTypeProxy(guid);
        var other = new NumberingSchemaTypeProxy(Guid.NewGuid());
        Console.WriteLine($"10. schema types from a string and a Guid equal: {NumberingSchemaTypeProxy.op_Equality(fromString, fromGuid)}, another unequal: {NumberingSchemaTypeProxy.op_Inequality(fromString, other)}");

        var text = (ForgeTypeId*)NativeMemory.AllocZeroed((nuint)sizeof(ForgeTypeId));
        *(void**)text = NativeMemory.Alloc(16);
        ForgeTypeId.op_Managed_Destruct(text);
        var format = new NumberingFormatSettings();
        NumberingFormatSettings.op_Managed_Construct(&format);
        // Reads the same field back to see whether the destructor cleared it.
        Console.WriteLine($"11. type id destroyed, its text freed: {*(void**)text == null}; format settings constructed");
        NativeMemory.Free(text);

        long* box = (long*)NativeMemory.AllocZeroed(16);
        *box = 1;
        UnmanagedBoxHandle source = default, destination = default;
        *(long**)&source = box;
        // The printed count then shows how many handles share the box after the copy.
        UnmanagedBoxHandle.AssignFrom(&destination, &source);
        Console.WriteLine($"12. box shared by {*box} handles");
        UnmanagedBoxHandle.DestroyNativeBox(&destination);
        Console.WriteLine($"    one destroyed, {*box} left");
        UnmanagedBoxHandle.DestroyNativeBox(&source);

        std.atj parameters = default;
        Module1.InitAtjHandle(&parameters);
        long value = 42;
        // The value 42 is passed by address as the parameter to store in the new node.
        var node = Module1.MakeAudFromAtj(&parameters, (NumberingParameter*)&value);
        std.aka iterator = default;
        Module1.InitIteratorNode(&iterator, node, Module1.ToAueHandle(&parameters));
        // Reads the list's second 8-byte word as its node count and the value through the
        // iterator.
        Console.WriteLine($"13. list of numbering parameters holds {((long*)&parameters)[1]} node of value {*(long*)Module1.GetIteratorValueAddress(&iterator)}");
        Module1.DestroyRaw((std.apd*)&parameters);
    }

    /// <summary>
    /// The view is built from the owner's native pointer with the one-argument constructor, so the
    /// output shows whether it stays valid once the owner is disposed.
    /// </summary>
    private static void ShowData(string title, ElementComparerDataProxy owner)
    {
        ElementComparerDataProxy view;
        unsafe
        {
            // Unsafe because the native object is returned as a raw pointer.
            view = new ElementComparerDataProxy(owner.getNativeObjectAsElementComparerData());
        }
        Console.WriteLine($"{title}: valid {owner.IsValidObject}, not-owned view valid {view.IsValidObject}");
        owner.Dispose();
        Console.WriteLine($"   owner disposed: valid {owner.IsValidObject}, view valid {view.IsValidObject}");
        view.Dispose();
    }

    private static void ShowComparer(string title, IDisposable owner, IDisposable weak, Func<bool> weakIsValid, Action useWeak)
    {
        Console.WriteLine($"{title}: owned and weak proxy over one native object, weak valid {weakIsValid()}");
        owner.Dispose();
        Console.WriteLine($"   owner disposed: weak valid {weakIsValid()}");
        Report("   weak used", useWeak);
        weak.Dispose();
    }

    /// <summary>
    /// Only InvalidObjectExceptionProxy is caught; any other exception propagates and ends the run.
    /// </summary>
    private static void Report(string title, Action action)
    {
        try
        {
            action();
            Console.WriteLine($"{title}: no error");
        }
        catch (InvalidObjectExceptionProxy e)
        {
            Console.WriteLine($"{title}: {e.Message}");
        }
    }
}
