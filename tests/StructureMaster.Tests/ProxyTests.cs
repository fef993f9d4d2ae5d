/*
 * Checks the lifetime rules of the proxies. An owning proxy gives up its native object on Dispose,
 * while a view or weak proxy over the same pointer only observes it. Once the owner is disposed,
 * every view reports IsValidObject false and its native getter throws InvalidObjectExceptionProxy.
 * Disposing a view leaves the owner and the other views valid, and Dispose may run more than once.
 * The last tests cover the null-argument check, bridge-creator registration and the Guid-based
 * equality of schema types.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

public unsafe class ProxyTests
{
    [Fact]
    public void SchemaSettingsAreRefusedAfterDispose()
    {
        var settings = new AdvancedNumberingSchemaSettingsProxy();
        Assert.True(settings.getNativeObjectAsAdvancedNumberingSchemaSettings() != null);
        settings.Dispose();
        // A second Dispose must be harmless; only the later access throws.
        settings.Dispose();
        var e = Assert.Throws<InvalidObjectExceptionProxy>(() => { settings.getNativeObjectAsAdvancedNumberingSchemaSettings(); });
        Assert.Equal("Cannot access disposed object of type AdvancedNumberingSchemaSettings.", e.Message);
    }

    [Fact]
    public void DataByIdViewTurnsInvalidWhenOwnerDisposes()
    {
        var owner = new ElementComparerByIdDataProxy();
        // The view wraps the owner's pointer without owning it, so both return the same address.
        var view = new ElementComparerDataProxy(owner.getNativeObjectAsElementComparerData());
        Assert.True(owner.IsValidObject && view.IsValidObject);
        Assert.True(view.getNativeObjectAsElementComparerData() == owner.getNativeObjectAsElementComparerData());
        owner.Dispose();
        Assert.False(owner.IsValidObject);
        // Disposing the owner invalidates the view too, even though the view was never disposed.
        Assert.False(view.IsValidObject);
        Assert.Throws<InvalidObjectExceptionProxy>(() => { view.getNativeObjectAsElementComparerData(); });
        view.Dispose();
    }

    [Fact]
    public void DataByParameterOutlivesItsDisposedView()
    {
        long id = 7;
        var owner = new ElementComparerByParameterDataProxy(new ElementIdProxy((ElementId*)&id));
        // The view is a second ByParameter data proxy over the owner's native data, and disposing
        // it must not invalidate the owner.
        var view = new ElementComparerByParameterDataProxy((ElementComparerByParameterData*)owner.getNativeObjectAsElementComparerData());
        view.Dispose();
        Assert.False(view.IsValidObject);
        Assert.True(owner.IsValidObject);
        owner.Dispose();
        Assert.False(owner.IsValidObject);
    }

    [Fact]
    public void WeakComparerByIdTurnsInvalidWhenOwnerDisposes()
    {
        var native = (ElementComparerById*)NativeMemory.AllocZeroed((nuint)sizeof(ElementComparerById));
        // The true argument makes owner own native; the false one makes weak only observe it.
        var owner = new ElementComparerByIdProxy(native, true);
        var weak = new ElementComparerByIdProxy(native, false);
        Assert.True(owner.IsValidObject && weak.IsValidObject);
        Assert.True(weak.getNativeObjectAsElementComparerById() == native);
        owner.Dispose();
        Assert.False(owner.IsValidObject);
        Assert.False(weak.IsValidObject);
        Assert.Throws<InvalidObjectExceptionProxy>(() => { weak.getNativeObjectAsElementComparerById(); });
        weak.Dispose();
    }

    [Fact]
    public void WeakComparerByParameterTurnsInvalidWhenOwnerDisposes()
    {
        var native = (ElementComparerByParameter*)NativeMemory.AllocZeroed((nuint)sizeof(ElementComparerByParameter));
        var owner = new ElementComparerByParameterProxy(native, true);
        var weak = new ElementComparerByParameterProxy(native, false);
        Assert.True(weak.IsValidObject);
        owner.Dispose();
        Assert.False(weak.IsValidObject);
        Assert.Throws<InvalidObjectExceptionProxy>(() => { weak.getNativeObjectAsElementComparerByParameter(); });
        weak.Dispose();
    }

    [Fact]
    public void DisposingOneWeakProxyLeavesTheOthersValid()
    {
        var native = (ElementComparerById*)NativeMemory.AllocZeroed((nuint)sizeof(ElementComparerById));
        var owner = new ElementComparerByIdProxy(native, true);
        var first = new ElementComparerByIdProxy(native, false);
        var second = new ElementComparerByIdProxy(native, false);
        // Dropping one weak proxy gives up only that proxy; second still sees the live object
        // until the owner is disposed.
        first.Dispose();
        Assert.False(first.IsValidObject);
        Assert.True(second.IsValidObject);
        owner.Dispose();
        Assert.False(second.IsValidObject);
        second.Dispose();
    }

    [Fact]
    public void WeakComparerOfNullIsInvalid()
    {
        // A weak proxy over null is invalid from the start instead of throwing during
        // construction.
        var weak = new ElementComparerByParameterProxy(null, false);
        Assert.False(weak.IsValidObject);
        Assert.Throws<InvalidObjectExceptionProxy>(() => { weak.getNativeObjectAsElementComparerByParameter(); });
    }

    [Fact]
    public void NativeWrapperIsRefusedAfterDisposeAndItsViewAfterTheOwner()
    {
        var native = (IElementComparer*)NativeMemory.AllocZeroed((nuint)sizeof(IElementComparer));
        var owner = new IElementComparerNativeWrapper(native, true);
        var view = new IElementComparerNativeWrapper(native, false);
        Assert.True(owner.getNativeObjectAsIElementComparer() == native);
        Assert.True(view.getNativeObjectAsIElementComparer() == native);
        owner.Dispose();
        // Both the disposed owner and the view it leaves behind refuse access.
        Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsIElementComparer(); });
        Assert.Throws<InvalidObjectExceptionProxy>(() => { view.getNativeObjectAsIElementComparer(); });
        view.Dispose();
    }

    [Fact]
    public void BridgeCreatorRegistersForTheComparerInterface()
    {
        IElementComparerBridgeCreator.create();
        // After create, the registry returns an IElementComparerBridgeCreator for the
        // IElementComparerBase interface type.
        Assert.IsType<IElementComparerBridgeCreator>(MapOfBridgeCreators.get(typeof(IElementComparerBase)));
    }

    [Fact]
    public void IntegerRangeRefusesNullAndIsRefusedAfterDispose()
    {
        // A null native pointer is refused at construction, and the exception names the parameter
        // "object".
        var e = Assert.Throws<ArgumentNullExceptionProxy>(() => new IntegerRangeProxy(null));
        Assert.Equal("object", e.ParamName);
        var native = (IntegerRange*)NativeMemory.AllocZeroed((nuint)sizeof(IntegerRange));
        var range = new IntegerRangeProxy(native);
        Assert.True(range.getNativeObjectAsIntegerRange() == native);
        range.Dispose();
        var disposed = Assert.Throws<InvalidObjectExceptionProxy>(() => { range.getNativeObjectAsIntegerRange(); });
        Assert.Equal("Cannot access disposed object of type IntegerRange.", disposed.Message);
    }

    [Fact]
    public void NumberingSchemaDisposesThroughElementProxy()
    {
        ElementProxy schema = new NumberingSchemaProxy();
        // Dispose runs twice through the ElementProxy base type, and neither call may throw.
        Assert.Null(Record.Exception(() => { schema.Dispose(); schema.Dispose(); }));
    }

    [Fact]
    public void SchemaTypesCompareByGuid()
    {
        var guid = Guid.NewGuid();
        var fromString = new NumberingSchemaTypeProxy(guid.ToString());
        var fromGuid = new NumberingSchemaTypeProxy(guid);
        // Building from the Guid's string form and from the Guid itself must give equal values.
        Assert.True(NumberingSchemaTypeProxy.op_Equality(fromString, fromGuid));
        Assert.True(NumberingSchemaTypeProxy.op_Inequality(fromString, new NumberingSchemaTypeProxy(Guid.NewGuid())));
        // Two nulls are equal, while null against any instance is unequal in either order.
        Assert.True(NumberingSchemaTypeProxy.op_Equality(null, null));
        Assert.False(NumberingSchemaTypeProxy.op_Equality(fromString, null));
        Assert.False(NumberingSchemaTypeProxy.op_Equality(null, fromGuid));
    }
}
