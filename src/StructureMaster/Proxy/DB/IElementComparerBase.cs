namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// The interface that the element comparer proxies share.
    /// </summary>
    internal interface IElementComparerBase
    {
    }
}
