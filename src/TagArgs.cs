using System;

namespace WAMS1
{
    /// <summary>
    /// Carries the EPC of a tag that MarkTrace read.
    /// </summary>
    public class TagArgs : EventArgs
    {
        public TagArgs(string epc)
        {
            EPC = epc;
        }

        public string EPC { get; private set; }
    }
}
