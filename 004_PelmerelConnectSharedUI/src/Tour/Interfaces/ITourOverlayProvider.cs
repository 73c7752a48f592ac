/*
 * Supplies tour overlay types, either all of them or one looked up by string id.
 */
using System;
using System.Collections.Generic;

namespace Pelmerel.Connect.Shared.UI.Tour.Interfaces
{
    public interface ITourOverlayProvider
    {
        ICollection<Type> GetOverlayTypes();

        Type GetOverlayType(string id);
    }
}
