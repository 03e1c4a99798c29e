/*
 * Event data that carries one flag telling whether something is now expanded or collapsed.
 */
using System;

namespace mydll
{
    public class ExpandCollapseEventArgs : EventArgs
    {
        public bool IsExpanded { get; private set; }

        public ExpandCollapseEventArgs(bool isExpanded)
        {
            IsExpanded = isExpanded;
        }
    }
}
