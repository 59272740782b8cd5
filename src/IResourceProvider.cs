/*
 * Exposes a read-only callback that maps a string and a culture to a string.
 */
using System;
using System.Globalization;

namespace Steentoets.Infrastructure
{
    public interface IResourceProvider
    {
        Func<string, CultureInfo, string> ProviderCallback { get; }
    }
}
