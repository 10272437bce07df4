// Example of AxIReadIDCard: reads the card on the reader and prints its fields. Here the host's
// part is done by the ActiveX host stand-in, and the card is the file IDCARD_FILE names.
using System;
using AxIReadIDCardLib;

class Program
{
    static void Main()
    {
        AxIReadIDCard reader = new AxIReadIDCard();
        Stubs.ActiveXHost.Host(reader, new Stubs.IReadIDCardStandIn());
        reader.photo_path = "photo.bmp";
        Console.WriteLine("ReadIDCard: " + reader.ReadIDCard());
        Console.WriteLine("GetName: " + reader.GetName());
        Console.WriteLine("GetCardID: " + reader.GetCardID());
        Console.WriteLine("GetSex: " + reader.GetSex());
        Console.WriteLine("GetAddress: " + reader.GetAddress());
        Console.WriteLine("photo_path: " + reader.photo_path);
    }
}
