// Stand-in for the IReadIDCard ActiveX control and its ID-card reader, which can't be had here.
// The card on the reader is a text file of key=value lines (Name, CardID, Sex, Nation, Address,
// Birthday, ValidStart, ValidEnd, Police) that IDCARD_FILE names. ReadIDCard() gives 0 when it
// read the card and 1 when there is none. Members the example does not call throw
// NotImplementedException.
using System;
using System.Collections.Generic;
using System.IO;
using IReadIDCardLib;

namespace Stubs
{
    public class IReadIDCardStandIn : _DIReadIDCard
    {
        Dictionary<string, string> card;

        public string photo_path { get; set; }

        public int ReadIDCard()
        {
            string file = Environment.GetEnvironmentVariable("IDCARD_FILE");
            card = null;
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return 1;
            card = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int equals = line.IndexOf('=');
                if (equals > 0) card[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            return 0;
        }

        string Field(string key) => card != null && card.TryGetValue(key, out string value) ? value : "";

        public string GetName() => Field("Name");
        public string GetCardID() => Field("CardID");
        public string GetSex() => Field("Sex");
        public string GetNation() => Field("Nation");
        public string GetAddress() => Field("Address");
        public string GetBirthday() => Field("Birthday");
        public string GetValidStart() => Field("ValidStart");
        public string GetValidEnd() => Field("ValidEnd");
        public string GetPolice() => Field("Police");

        public string GetIDCardInfo() => throw new NotImplementedException();
        public string ReadCard(int ComNo, int TimeOut, int Flag, int SfzLx, int Mode, string Pre, string Post) => throw new NotImplementedException();
        public string GetHeadName() => throw new NotImplementedException();
        public string HttpSendFile(string file_path, string HttpUrl) => throw new NotImplementedException();
        public string GetIDPhotoBase64Str() => throw new NotImplementedException();
    }
}
