using System.Collections;

#pragma warning disable 162, 8321, 8618

namespace XSharp.VO {

    // We need a special comparer, because .Net Respects case when sorting strings. VO does not
    public class VO9_GenericASCIIComparer : IComparer {
        public virtual int Compare(object x, object y) {
            return Hug.ASCIICompare((byte[])x, (byte[])y);
        }
    }
}
