/*
 * Holds the program settings as static members: the data folder and file names, the Setup values,
 * the selling price formula, the view and window settings and the trial counters. Everything is
 * kept as strings in HKCU\Software\IXVOVO, the same key the picture windows use. The constructor
 * loads it all once; Setup values are saved together by writeSetup, the rest as they are set.
 */
using System;
using System.Globalization;
using Microsoft.Win32;

public class VO9_Files
{
	private const string myRegStr = "Software\\IXVOVO";
	private const int myWindowMax = 20;
	private const int myTrialStep = 50;

	private static string myDirectory;
	private static string myPriceName;
	private static string myStockName;
	private static string mySuperName;
	private static string myAfterName;
	private static string myInverName;
	private static string myMgfName   = "MGF.TXT";
	private static string myQdiscName = "VO9QDISC.TXT";
	private static string myPrintName;

	private static string myPassword;
	private static string myCompanyName;
	private static bool mySounds;
	private static bool mySoundTicks;
	private static int myHertz;
	private static int myColor;
	private static int myBackg;
	private static int myAccentColor;
	private static char mySecurity;
	private static bool myListBased;

	private static decimal[] myCustomR       = new decimal[10];
	private static decimal[] myCustomPercent = new decimal[10];
	private static decimal[] myCustomDivisor = new decimal[10];
	private static decimal[] myCustomFlat    = new decimal[10];
	private static decimal myMinimumPrice;
	private static decimal myRoundCents;

	private static bool myShowDetails;
	private static bool myShowDetailsInfo;
	private static bool myShowDetailsHistory;
	private static bool myShowDetailsPrices;
	private static bool myShowDetailsMinMax;
	private static bool myShowAftermarket;
	private static bool myShowRevSS;
	private static bool myShowPictures;
	private static bool myCropPictures;
	private static bool myAutomaticFontSize;
	private static int myTilePictures;
	private static int myPictureSize;
	private static int myFontSize;
	private static int myLocationX;
	private static int myLocationY;
	private static int mySizeX;
	private static int mySizeY;
	private static int myLocationXEdit;
	private static int myLocationYEdit;
	private static int myMinSizeX     = 100;
	private static int myMinSizeY     = 100;

	private static int myPartLookupCount;
	private static int myPartLookupCountLimit;
	private static int myPartPictureCountLimit;
	private static string myFirstUseDate;
	private static string myLastUseDate;
	private static string myLicenseDate;
	private static string mySerial;

	public VO9_Files()
	{
		try
		{
			seedPictureWindows();
			loadSetup();
			loadView();
			loadTrial();
		}
		catch (Exception e)
		{
			Console.Out.WriteLine("VO9_Files: settings not loaded: " + e.Message);
		}
	}

	//************************
	// Folder and file names
	//************************

	public static string Directory
	{
		get
		{
			return myDirectory;
		}
		set
		{
			if (value == null || value.Trim().Length == 0)
			{
				return;
			}
			myDirectory = withSeparator(value.Trim());
			putString("Directory", myDirectory);
			VO9_Part.setFileName(myDirectory + myPriceName);
			VO9_Bin.setFileName(myDirectory + myStockName);
			VO9_After.setFileName(myDirectory + myAfterName);
			VO9_Inver.setFileName(myDirectory + myInverName);
			VO9_Super.setFileName(myDirectory + mySuperName);
			Xref_MGF.setMGFName(myDirectory + myMgfName);
		}
	}

	public static string PriceName
	{
		get { return myPriceName; }
		set { myPriceName = value.Trim(); }
	}

	public static string StockName
	{
		get { return myStockName; }
		set { myStockName = value.Trim(); }
	}

	public static string SuperName
	{
		get { return mySuperName; }
		set { mySuperName = value.Trim(); }
	}

	public static string AfterName
	{
		get { return myAfterName; }
		set { myAfterName = value.Trim(); }
	}

	public static string InverName
	{
		get { return myInverName; }
		set { myInverName = value.Trim(); }
	}

	public static string PrintName
	{
		get { return myPrintName; }
		set { myPrintName = value.Trim(); }
	}

	public static string MgfName
	{
		get { return myMgfName; }
	}

	public static string QdiscName
	{
		get { return myQdiscName; }
	}

	//************************
	// Setup values
	//************************

	public static string Password
	{
		get { return myPassword; }
		set { myPassword = value; }
	}

	public static string CompanyName
	{
		get { return myCompanyName.Trim(); }
		set { myCompanyName = value.Trim(); }
	}

	public static bool Sounds
	{
		get { return mySounds; }
		set { mySounds = value; }
	}

	public static bool SoundTicks
	{
		get { return mySoundTicks; }
		set { mySoundTicks = value; }
	}

	public static bool Details
	{
		get { return myShowDetails; }
		set { myShowDetails = value; }
	}

	public static bool ListBased
	{
		get { return myListBased; }
		set { myListBased = value; }
	}

	public static int getHertz()
	{
		return myHertz;
	}

	public static void setHertz(string inHertz)
	{
		myHertz = parseInt(inHertz, myHertz);
	}

	public static int getColor()
	{
		return myColor;
	}

	public static void setColor(string inColor)
	{
		myColor = parseInt(inColor, myColor);
	}

	public static int getBackg()
	{
		return myBackg;
	}

	public static void setBackg(string inBackg)
	{
		myBackg = parseInt(inBackg, myBackg);
	}

	public static int getAccentColor()
	{
		return myAccentColor;
	}

	public static void setAccentColor(string inAccentColor)
	{
		myAccentColor = parseInt(inAccentColor, myAccentColor);
	}

	public static char getSecurity()
	{
		return mySecurity;
	}

	public static bool getSecurityBool()
	{
		return mySecurity == 'Y';
	}

	public static void setSecurity(bool inSecurity)
	{
		mySecurity = inSecurity ? 'Y' : 'N';
	}

	public static float getCustomR(int i)
	{
		return (float)myCustomR[i];
	}

	public static float getCustomPercent(int i)
	{
		return (float)myCustomPercent[i];
	}

	public static float getCustomDivisor(int i)
	{
		return (float)myCustomDivisor[i];
	}

	public static float getCustomFlat(int i)
	{
		return (float)myCustomFlat[i];
	}

	public static void setCustomR(int i, string inValue)
	{
		myCustomR[i] = parseMoney(inValue, CultureInfo.CurrentCulture, myCustomR[i]);
	}

	public static void setCustomPercent(int i, string inValue)
	{
		myCustomPercent[i] = parseMoney(inValue, CultureInfo.CurrentCulture, myCustomPercent[i]);
	}

	public static void setCustomDivisor(int i, string inValue)
	{
		myCustomDivisor[i] = parseMoney(inValue, CultureInfo.CurrentCulture, myCustomDivisor[i]);
	}

	public static void setCustomFlat(int i, string inValue)
	{
		myCustomFlat[i] = parseMoney(inValue, CultureInfo.CurrentCulture, myCustomFlat[i]);
	}

	public static float getMinimumPrice()
	{
		return (float)myMinimumPrice;
	}

	public static void setMinimumPrice(string inValue)
	{
		myMinimumPrice = parseMoney(inValue, CultureInfo.CurrentCulture, myMinimumPrice);
	}

	public static float getRoundCents()
	{
		return (float)myRoundCents;
	}

	public static void setRoundCents(string inValue)
	{
		myRoundCents = parseMoney(inValue, CultureInfo.CurrentCulture, myRoundCents);
	}

	public static void writeSetup(VO9_Files inVO9_Files)
	{
		putString("Directory", myDirectory);
		putString("PriceName", myPriceName);
		putString("StockName", myStockName);
		putString("SuperName", mySuperName);
		putString("AfterName", myAfterName);
		putString("InverName", myInverName);
		putString("PrintName", myPrintName);
		putString("Password", myPassword);
		putString("CompanyName", myCompanyName);
		putString("Sounds", boolString(mySounds));
		putString("SoundTicks", boolString(mySoundTicks));
		putString("Hertz", intString(myHertz));
		putString("Show Details", boolString(myShowDetails));
		putString("Color", intString(myColor));
		putString("Backg", intString(myBackg));
		putString("AccentColor", intString(myAccentColor));
		putString("Security", mySecurity.ToString());
		putString("ListBased", boolString(myListBased));
		for (int i = 0; i < 10; i++)
		{
			putString("CustomR" + i, moneyString(myCustomR[i]));
			putString("CustomPercent" + i, moneyString(myCustomPercent[i]));
			putString("CustomDivisor" + i, moneyString(myCustomDivisor[i]));
			putString("CustomFlat" + i, moneyString(myCustomFlat[i]));
		}
		putString("MinimumPrice", moneyString(myMinimumPrice));
		putString("RoundCents", moneyString(myRoundCents));
		flushRegistry();
	}

	//************************
	// Selling price
	//************************

	public static float getCustomPrice(float inBasePrice)
	{
		// in decimal, so that a price such as 12.34 is not rounded up from 12.3400001
		decimal basePrice = (decimal)inBasePrice;
		decimal price = basePrice;
		for (int i = 0; i < 10; i++)
		{
			if (basePrice >= myCustomR[i])
			{
				price = basePrice * myCustomPercent[i] / myCustomDivisor[i] + myCustomFlat[i];
				break;
			}
		}
		if (price < myMinimumPrice)
		{
			price = myMinimumPrice;
		}
		if (myRoundCents > 0m)
		{
			price = Math.Ceiling(price / myRoundCents) * myRoundCents;
		}
		return (float)price;
	}

	public static string get8CustomPriceString(float inBasePrice)
	{
		return string.Format("{0,8:F2}", getCustomPrice(inBasePrice));
	}

	//************************
	// View and window settings
	//************************

	public static string MyRegStr
	{
		get { return myRegStr; }
	}

	public static int FontSize
	{
		get { return myFontSize; }
		set
		{
			myFontSize = value;
			putString("Font Size", intString(value));
		}
	}

	public static bool getRegShowDetails()
	{
		return myShowDetails;
	}

	public static void setRegShowDetails(bool inShow)
	{
		myShowDetails = inShow;
		putString("Show Details", boolString(inShow));
	}

	public static bool getRegShowDetailsInfo()
	{
		return myShowDetailsInfo;
	}

	public static void setRegShowDetailsInfo(bool inShow)
	{
		myShowDetailsInfo = inShow;
		putString("Show Details Info", boolString(inShow));
	}

	public static bool getRegShowDetailsHistory()
	{
		return myShowDetailsHistory;
	}

	public static void setRegShowDetailsHistory(bool inShow)
	{
		myShowDetailsHistory = inShow;
		putString("Show Details History", boolString(inShow));
	}

	public static bool getRegShowDetailsPrices()
	{
		return myShowDetailsPrices;
	}

	public static void setRegShowDetailsPrices(bool inShow)
	{
		myShowDetailsPrices = inShow;
		putString("Show Details Prices", boolString(inShow));
	}

	public static bool getRegShowDetailsMinMax()
	{
		return myShowDetailsMinMax;
	}

	public static void setRegShowDetailsMinMax(bool inShow)
	{
		myShowDetailsMinMax = inShow;
		putString("Show Details MinMax", boolString(inShow));
	}

	public static bool getRegShowAftermarket()
	{
		return myShowAftermarket;
	}

	public static void setRegShowAftermarket(bool inShow)
	{
		myShowAftermarket = inShow;
		putString("Show Aftermarket", boolString(inShow));
	}

	public static bool getRegShowRevSS()
	{
		return myShowRevSS;
	}

	public static void setRegShowRevSS(bool inShow)
	{
		myShowRevSS = inShow;
		putString("Show RevSS", boolString(inShow));
	}

	public static bool getRegShowPictures()
	{
		return myShowPictures;
	}

	public static void setRegShowPictures(bool inShow)
	{
		myShowPictures = inShow;
		putString("Show Pictures", boolString(inShow));
	}

	public static bool getRegCropPictures()
	{
		return myCropPictures;
	}

	public static void setRegCropPictures(bool inCrop)
	{
		myCropPictures = inCrop;
		putString("Crop Pictures", boolString(inCrop));
	}

	public static bool getRegAutomaticFontSize()
	{
		return myAutomaticFontSize;
	}

	public static void setRegAutomaticFontSize(bool inAutomatic)
	{
		myAutomaticFontSize = inAutomatic;
		putString("Automatic Font Size", boolString(inAutomatic));
	}

	public static int getRegTilePictures()
	{
		return (myTilePictures < 1 || myTilePictures > 10) ? 5 : myTilePictures;
	}

	public static void setRegTilePictures(int inTile)
	{
		myTilePictures = inTile;
		putString("Tile Pictures", intString(inTile));
	}

	public static int getRegPictureSize()
	{
		return myPictureSize;
	}

	public static void setRegPictureSize(int inSize)
	{
		myPictureSize = inSize;
		putString("Picture Size", intString(inSize));
	}

	public static int getRegMinSizeX()
	{
		return myMinSizeX;
	}

	public static int getRegMinSizeY()
	{
		return myMinSizeY;
	}

	public static int getRegLocationX()
	{
		return myLocationX;
	}

	public static int getRegLocationY()
	{
		return myLocationY;
	}

	public static void setRegLocation(int inX, int inY)
	{
		myLocationX = inX;
		myLocationY = inY;
		putString("Main Location X", intString(inX));
		putString("Main Location Y", intString(inY));
	}

	public static int getRegSizeX()
	{
		return mySizeX;
	}

	public static int getRegSizeY()
	{
		return mySizeY;
	}

	public static void setRegSize(int inWidth, int inHeight)
	{
		mySizeX = inWidth;
		mySizeY = inHeight;
		putString("Main Size X", intString(inWidth));
		putString("Main Size Y", intString(inHeight));
	}

	public static int getRegLocationXEdit()
	{
		return myLocationXEdit;
	}

	public static int getRegLocationYEdit()
	{
		return myLocationYEdit;
	}

	public static void setRegLocationXYEdit(int inX, int inY)
	{
		myLocationXEdit = inX;
		myLocationYEdit = inY;
		putString("Edit Location X", intString(inX));
		putString("Edit Location Y", intString(inY));
	}

	//************************
	// Trial counters and licence
	//************************

	public static bool lookupExceeded()
	{
		return myPartLookupCount >= myPartLookupCountLimit;
	}

	public static int getRegPartLookupCount()
	{
		return myPartLookupCount;
	}

	public static void incRegPartLookupCount()
	{
		myPartLookupCount++;
		putString("Part Lookup Count", intString(myPartLookupCount));
		flushRegistry();
	}

	public static int getRegPartLookupCountLimit()
	{
		return myPartLookupCountLimit;
	}

	public static int getRegPartPictureCountLimit()
	{
		return myPartPictureCountLimit;
	}

	public static void unlock()
	{
		myPartLookupCountLimit = int.MaxValue;
		saveLicense("Part Lookup Count Limit", myPartLookupCountLimit);
	}

	public static void unlock50()
	{
		myPartLookupCountLimit = addStep(myPartLookupCountLimit);
		saveLicense("Part Lookup Count Limit", myPartLookupCountLimit);
	}

	public static void unlockPictures()
	{
		myPartPictureCountLimit = int.MaxValue;
		saveLicense("Part Picture Count Limit", myPartPictureCountLimit);
	}

	public static void unlockPictures50()
	{
		myPartPictureCountLimit = addStep(myPartPictureCountLimit);
		saveLicense("Part Picture Count Limit", myPartPictureCountLimit);
	}

	public static string getRegFirstUseDate()
	{
		return validDate(myFirstUseDate, DateTime.Now.ToString());
	}

	public static string getRegLastUseDate()
	{
		return validDate(myLastUseDate, getRegFirstUseDate());
	}

	public static void setRegLastUseDate(string inDate)
	{
		myLastUseDate = validDate(inDate, DateTime.Now.ToString());
		putString("Last Use Date", myLastUseDate);
	}

	public static string getRegLicenseDate()
	{
		return myLicenseDate;
	}

	public static string Copyright
	{
		get { return "   Volvo Inventory Program, Copyright (C) Ixvovo Outboard."; }
	}

	public static string Custom1
	{
		get
		{
			string lookups = myPartLookupCountLimit == int.MaxValue ? "Lookups unlimited"
				: "Lookups " + myPartLookupCount + " of " + myPartLookupCountLimit;
			string pictures = myPartPictureCountLimit == int.MaxValue ? "pictures unlimited"
				: "pictures to " + myPartPictureCountLimit;
			return lookups + ", " + pictures;
		}
	}

	public static string Custom2
	{
		get { return mySerial; }
	}

	//************************
	// Loading
	//************************

	private static void seedPictureWindows()
	{
		try
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(myRegStr))
			{
				if (key == null) return;
				for (int n = 0; n < myWindowMax; n++)
				{
					string offset = Convert.ToString(20 + 20 * n);
					seedValue(key, "Location X" + n, offset);
					seedValue(key, "Location Y" + n, offset);
					seedValue(key, "Size X" + n, "300");
					seedValue(key, "Size Y" + n, "300");
				}
			}
		}
		catch (Exception e)
		{
			Console.Out.WriteLine("VO9_Files: registry key not ready: " + e.Message);
		}
	}

	private static void seedValue(RegistryKey inKey, string inName, string inValue)
	{
		string value = inKey.GetValue(inName) as string;
		int number;
		if (value == null || !int.TryParse(value, out number))
		{
			inKey.SetValue(inName, inValue, RegistryValueKind.String);
		}
	}

	private static void loadSetup()
	{
		myDirectory = withSeparator(getString("Directory", Environment.CurrentDirectory));
		myPriceName = getString("PriceName", "VO9PRICE.TXT");
		myStockName = getString("StockName", "VO9STOCK.DAT");
		mySuperName = getString("SuperName", "VO9SUPER.TXT");
		myAfterName = getString("AfterName", "VO9AFTER.TXT");
		myInverName = getString("InverName", "VO9INVER.TXT");
		myPrintName = getString("PrintName", "");
		myPassword = getString("Password", "");
		myCompanyName = getString("CompanyName", "");
		mySounds = getBool("Sounds", false);
		mySoundTicks = getBool("SoundTicks", false);
		myHertz = getInt("Hertz", 800);
		myColor = getInt("Color", 0);
		myBackg = getInt("Backg", 16777215);
		myAccentColor = getInt("AccentColor", 255);
		mySecurity = getString("Security", "N") == "Y" ? 'Y' : 'N';
		myListBased = getBool("ListBased", true);
		// Retail preset: every range from 0.01 up, list times 100 / 100, plus 0.00
		for (int i = 0; i < 10; i++)
		{
			myCustomR[i] = getMoney("CustomR" + i, 0.01m);
			myCustomPercent[i] = getMoney("CustomPercent" + i, 100m);
			myCustomDivisor[i] = getMoney("CustomDivisor" + i, 100m);
			myCustomFlat[i] = getMoney("CustomFlat" + i, 0m);
		}
		myMinimumPrice = getMoney("MinimumPrice", 0m);
		myRoundCents = getMoney("RoundCents", 0.01m);
	}

	private static void loadView()
	{
		myShowDetails = getBool("Show Details", false);
		myShowDetailsInfo = getBool("Show Details Info", true);
		myShowDetailsHistory = getBool("Show Details History", true);
		myShowDetailsPrices = getBool("Show Details Prices", true);
		myShowDetailsMinMax = getBool("Show Details MinMax", true);
		myShowAftermarket = getBool("Show Aftermarket", true);
		myShowRevSS = getBool("Show RevSS", false);
		myShowPictures = getBool("Show Pictures", false);
		myCropPictures = getBool("Crop Pictures", false);
		myAutomaticFontSize = getBool("Automatic Font Size", false);
		myTilePictures = getInt("Tile Pictures", 5);
		myPictureSize = getInt("Picture Size", 190);
		myFontSize = getInt("Font Size", 11);
		myLocationX = getInt("Main Location X", 0);
		myLocationY = getInt("Main Location Y", 0);
		mySizeX = getInt("Main Size X", 604);
		mySizeY = getInt("Main Size Y", 424);
		myLocationXEdit = getInt("Edit Location X", 20);
		myLocationYEdit = getInt("Edit Location Y", 20);
	}

	private static void loadTrial()
	{
		myPartLookupCount = getInt("Part Lookup Count", 0);
		myPartLookupCountLimit = getInt("Part Lookup Count Limit", myTrialStep);
		myPartPictureCountLimit = getInt("Part Picture Count Limit", myTrialStep);
		myLicenseDate = getString("License Date", "");
		mySerial = getString("Serial", "");

		string firstUse = getString("First Use Date", "");
		DateTime date;
		if (!DateTime.TryParse(firstUse, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
		{
			firstUse = DateTime.Now.ToString();
			putString("First Use Date", firstUse);
			flushRegistry();
		}
		myFirstUseDate = firstUse;
		myLastUseDate = getString("Last Use Date", "");
	}

	//************************
	// Helpers
	//************************

	private static string getString(string inName, string inDefault)
	{
		try
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(myRegStr, false))
			{
				if (key == null) return inDefault;
				object value = key.GetValue(inName);
				return value == null ? inDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}
		catch (Exception)
		{
			return inDefault;
		}
	}

	private static void putString(string inName, string inValue)
	{
		try
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(myRegStr))
			{
				if (key != null) key.SetValue(inName, inValue == null ? "" : inValue, RegistryValueKind.String);
			}
		}
		catch (Exception e)
		{
			Console.Out.WriteLine("VO9_Files: could not save " + inName + ": " + e.Message);
		}
	}

	private static void flushRegistry()
	{
		try
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(myRegStr))
			{
				if (key != null) key.Flush();
			}
		}
		catch (Exception)
		{
		}
	}

	private static bool getBool(string inName, bool inDefault)
	{
		bool value;
		return bool.TryParse(getString(inName, "").Trim(), out value) ? value : inDefault;
	}

	private static int getInt(string inName, int inDefault)
	{
		int value;
		return int.TryParse(getString(inName, "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : inDefault;
	}

	private static decimal getMoney(string inName, decimal inDefault)
	{
		return parseMoney(getString(inName, ""), CultureInfo.InvariantCulture, inDefault);
	}

	private static decimal parseMoney(string inText, IFormatProvider inCulture, decimal inDefault)
	{
		decimal value;
		if (decimal.TryParse(inText.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, inCulture, out value))
		{
			return value;
		}
		return inDefault;
	}

	private static int parseInt(string inText, int inDefault)
	{
		decimal value = parseMoney(inText, CultureInfo.CurrentCulture, decimal.MinValue);
		return value == decimal.MinValue ? inDefault : (int)Math.Round(value);
	}

	private static string boolString(bool inValue)
	{
		return inValue ? "True" : "False";
	}

	private static string intString(int inValue)
	{
		return inValue.ToString(CultureInfo.InvariantCulture);
	}

	private static string moneyString(decimal inValue)
	{
		return inValue.ToString(CultureInfo.InvariantCulture);
	}

	private static string validDate(string inDate, string inDefault)
	{
		DateTime date;
		if (DateTime.TryParse(inDate, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
		{
			return date.ToString();
		}
		return inDefault;
	}

	private static int addStep(int inLimit)
	{
		int limit = Math.Max(inLimit, myPartLookupCount);
		// an unlimited licence stays unlimited
		return limit > int.MaxValue - myTrialStep ? int.MaxValue : limit + myTrialStep;
	}

	private static void saveLicense(string inName, int inLimit)
	{
		myLicenseDate = DateTime.Now.ToString();
		putString(inName, intString(inLimit));
		putString("License Date", myLicenseDate);
		flushRegistry();
	}

	private static string withSeparator(string inPath)
	{
		char last = inPath[inPath.Length - 1];
		if (last == System.IO.Path.DirectorySeparatorChar || last == System.IO.Path.AltDirectorySeparatorChar)
		{
			return inPath;
		}
		return inPath + System.IO.Path.DirectorySeparatorChar;
	}
}
