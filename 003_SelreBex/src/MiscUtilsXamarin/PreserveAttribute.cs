/*
 * Attribute with two public flags, AllMembers and Conditional, and no logic of its own.
 */
using System;

namespace SelreBex.MiscUtilsXamarin
{
    public class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
