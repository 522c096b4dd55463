// Stand-in for the NET.SMSAPI client library (SMS gateway client): the members the program calls,
// working against the same local gateway folder (Bramka.cs), the account named by
// RegistrationData.UserName.
using System.Collections.Generic;
using SMSApi.Api;

namespace NET.SMSAPI
{
    public class RegistrationData
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class SMSItem
    {
        public string Message { get; set; }
        public string Phone { get; set; }
        public bool IsSent { get; set; }
    }

    public class SmsApiClient
    {
        public RegistrationData RegistrationData { get; set; }

        string Uzytkownik { get { return RegistrationData == null ? null : RegistrationData.UserName; } }
        string HasloMd5 { get { return Bramka.Md5(RegistrationData == null ? "" : RegistrationData.Password); } }

        /// <summary>Single-part SMS the points left pay for, or -1 when there is no such account.</summary>
        public int GetCredits()
        {
            try
            {
                return (int)(Bramka.StanKonta(Uzytkownik, HasloMd5) / Bramka.CenaCzesci + 1e-9);
            }
            catch (ClientException)
            {
                return -1;
            }
        }

        /// <summary>Number of SMS parts the text takes.</summary>
        public int RetrieveLength(string message)
        {
            return Bramka.Czesci(message);
        }

        /// <summary>Sends each item; IsSent tells which went out.</summary>
        public List<SMSItem> SendSms(List<SMSItem> items)
        {
            foreach (SMSItem item in items)
            {
                try
                {
                    double koszt;
                    Bramka.Wyslij(Uzytkownik, HasloMd5, item.Phone, item.Message, null, null, out koszt);
                    item.IsSent = true;
                }
                catch (System.Exception)
                {
                    item.IsSent = false;
                }
            }
            return items;
        }
    }
}
