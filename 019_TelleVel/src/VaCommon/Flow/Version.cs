/*
 * Pairs two version numbers, library and common, as public int fields.
 */
using System;

namespace TelleVel.VaCommon.Flow
{
    public class Version
    {
        public int library;
        public int common;

        public Version(int library_, int common_) { library = library_; common = common_; }
    }
}
