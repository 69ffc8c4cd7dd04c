using System;
using System.Text;

public class Hug
{
  static ASCIIEncoding ascii = new ASCIIEncoding();

  //in MGF only has to compare up to 18 chars
  public static int ASCIICompare(byte[] inA, byte[] inB)
  {
    for(int i = 0; i < inA.Length; i++)
    {
      if(inA[i] < inB[i])
	return -1;
      else if(inA[i] > inB[i])
	return 1;
    }
    return 0;
  }

  public static int ASCIICompare(byte[] inA, byte[] inB, int startByte, int length)
  {
    for(int i = startByte; i < (startByte+length); i++)
    {
      if(inA[i] < inB[i])
		return -1;
      else if(inA[i] > inB[i])
		return 1;
    }
    return 0;
  }

  public static int ASCIICompare(string inStrA, string inStrB)
  {
    byte [] strA = ascii.GetBytes(inStrA);
    byte [] strB = ascii.GetBytes(inStrB);
    for(int i = 0; i < Math.Min(inStrA.Length, inStrB.Length); i++)
    {
		if(strA[i] < strB[i])
	  		return -1;
		else if(strA[i] > strB[i])
	  		return 1;
    }
    if(inStrA.Length == inStrB.Length)
      return 0;
    else if(inStrA.Length < inStrB.Length)
      return -1;
    else
      return 1;
  }

  //NOTE: little-endian is assumed for the following two methods

  //Convert byte to int
  public static int BytesToInt16(sbyte byte0, sbyte byte1)
  {
    //implicit to short(cast)
    return (short) ( (byte1 << 8) | (byte0 & 0xFF));
  }

  //Convert int to byte
  public static byte[] Int16ToBytes(short inShort)
  {
    byte[] theBytes = new byte[2];
    theBytes[0] = (byte) (inShort & 0x00FF);
    theBytes[1] = (byte) ( (inShort & 0xFF00) >> 8);
    return theBytes;
  }

  //Convert float to byte
  public static byte [] FloatToBytes(float inFloat)
  {
    byte [] floatBytes = null;
    byte [] theBytes = new byte[6];
    floatBytes = BitConverter.GetBytes(inFloat);
    theBytes[5] = (byte) ( (floatBytes[3] & 0x80) + (floatBytes[2] & 0x7F) );
    theBytes[4] = floatBytes[1];
    theBytes[3] = floatBytes[0];
    theBytes[2] = 0x00;
    theBytes[1] = 0x00;
    theBytes[0] = (byte) ( ((floatBytes[3] & 0x7F) << 1) + ((floatBytes[2] & 0x80) >> 7) );

    //255 will always be translated as having an exponent of 124
    //but, this is just saying that the exponent needs to be offset by 2
    //so that exponent 0 = a normal mantissa, src: cartome manual
    //so, if theBytes[0] = 1, then in the .dat file place a 3 because
    //(1 + 2) - 2 = 1
    if(theBytes[0] != 0x00)
      theBytes[0] = (byte) (theBytes[0] + 0x02);
	return theBytes;
  }

  //Convert byte to float
  public static float BytesToFloat(byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5)
  {
    byte[] theBytes = new byte[4];

    try
    {
      //exponent of 0 = 2, always
      if(byte0 >= 0x02)
	byte0 = (byte) (byte0 - 0x02);
    }
    catch(OverflowException){}

    theBytes[0] = byte3;
    theBytes[1] = byte4;
    theBytes[2] = (byte) (((byte0 & 0x01) << 7) + (byte5 & 0x7F));
    theBytes[3] = (byte) ((byte5 & 0x80) + ((byte0 >> 1) & 0x7F));

    return (BitConverter.ToSingle(theBytes, 0));
  }
} //end class Hug
