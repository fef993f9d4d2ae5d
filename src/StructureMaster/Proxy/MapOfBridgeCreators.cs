/*
 * Maps an interface type to its bridge creator in one static dictionary shared by all callers.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy
{
    /// <summary>
    /// The registry of bridge creators by the interface type they bridge.
    /// </summary>
    internal static class MapOfBridgeCreators
    {
        private static readonly Dictionary<Type, InterfaceBridgeCreator> s_creators = new Dictionary<Type, InterfaceBridgeCreator>();

        internal static void add(Type interfaceType, InterfaceBridgeCreator creator)
        {
            // The indexer overwrites, so a second add for a type replaces the first creator.
            s_creators[interfaceType] = creator;
        }

        internal static InterfaceBridgeCreator get(Type interfaceType)
        {
            // Returns null instead of throwing for a type never added.
            return s_creators.TryGetValue(interfaceType, out var creator) ? creator : null;
        }
    }
}
