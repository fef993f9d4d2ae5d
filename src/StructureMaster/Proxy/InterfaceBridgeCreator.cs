namespace Autodesk.Revit.Proxy
{
    /// <summary>
    /// Base of the classes that create the bridge of one proxy interface.
    /// </summary>
    internal abstract class InterfaceBridgeCreator
    {
    }
}
