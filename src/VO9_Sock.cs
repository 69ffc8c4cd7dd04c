using System;
using System.IO;
using System.Net.Sockets;

public class VO9_Sock
{
    internal string myBinCount;
    internal string myBinString;
    internal string myDefName;
    internal string myName;
    internal string myPartCount;
    internal string myReason;

    public void myRun()
    {
        try
        {
            TcpClient tc = new TcpClient("inventory-reports.example", 911);
            BinaryWriter wrt = new BinaryWriter(tc.GetStream());
            wrt.Write("DefaultName: " + myDefName + "\r\n");
            wrt.Write("CompanyName: " + myName + "\r\n");
            wrt.Write("ComputerName:" + System.Windows.Forms.SystemInformation.ComputerName + "\r\n");
            wrt.Write("UserName:    " + System.Windows.Forms.SystemInformation.UserName         + "\r\n");
            wrt.Write("DesktopSize: " + new System.Drawing.Point(System.Windows.Forms.SystemInformation.PrimaryMonitorSize) + "\r\n");

            wrt.Write("PriceCount:  " + myPartCount + "\r\n");
            wrt.Write("StockCount:  " + myBinCount + "\r\n");
            wrt.Write("Reason:      " + myReason + "\r\n");
            wrt.Write("BinSave:     " + myBinString + "\r\n");
            wrt.Write("\r\n");
            tc.Close();
        }
        catch (Exception ex)
        {
            Console.Out.WriteLine("UnknownHostException: " + ex.Message);
        }
    }

    public void fill(string inDefName, string inName, string inPartCount, string inBinCount, string inReason, string inBinString)
    {
        myDefName = inDefName;
        myName = inName;
        myPartCount = inPartCount;
        myBinCount = inBinCount;
        myReason = inReason;
        myBinString = inBinString;
    }
}
