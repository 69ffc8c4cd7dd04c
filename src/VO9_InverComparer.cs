using System.Collections;

/// <summary>
/// Orders the 56-byte reverse aftermarket records on the line field (bytes 27..46), the key
/// VO9_Inver.getInver searches, and then on the part number (bytes 0..14).
/// </summary>
public class VO9_InverComparer : IComparer
{
	public virtual int Compare(object x, object y)
	{
		int comp = Hug.ASCIICompare(((byte[])x), ((byte[])y), 27, 20);
		if (comp != 0)
		{
			return comp;
		}
		return Hug.ASCIICompare(((byte[])x), ((byte[])y), 0, 15);
	}
}
