using System.Collections;

public class VO9_PartComparer: IComparer
{
  public virtual int Compare(object x, object y)
  {

    return (Hug.ASCIICompare(((byte[])x), ((byte[])y), 0, 15));

  } //end method compare

} //end class VO9_PartComparer
