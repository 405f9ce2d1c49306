/*
 * Exposes a read-only integer Version on types that carry one.
 */
using System;

namespace VeldaNia.Model
{
    public interface IVersioned
    {
        Int32 Version { get; }
    }
}
