// Stand-in for the SMSApi.Api client library (SMS gateway client): the members the program calls,
// working against the local gateway folder of Bramka.cs.
using System;

namespace SMSApi.Api
{
    public class Client
    {
        internal string Uzytkownik;
        internal string HasloMd5 = "";

        public Client(string username)
        {
            Uzytkownik = username;
        }

        public void SetPasswordRAW(string password)
        {
            HasloMd5 = Bramka.Md5(password);
        }
    }

    public class SMSFactory
    {
        private readonly Client client;

        public SMSFactory(Client client)
        {
            this.client = client;
        }

        public Action.SMSSend ActionSend()
        {
            return new Action.SMSSend(client);
        }
    }

    public class UserFactory
    {
        private readonly Client client;

        public UserFactory(Client client)
        {
            this.client = client;
        }

        public Action.UserGetCredits ActionGetCredits()
        {
            return new Action.UserGetCredits(client);
        }
    }

    /// <summary>The request was refused: a wrong number, an empty text, too few points.</summary>
    public class ActionException : Exception
    {
        public ActionException(string message) : base(message) { }
    }

    /// <summary>The account or its password is not known.</summary>
    public class ClientException : Exception
    {
        public ClientException(string message) : base(message) { }
    }

    /// <summary>The gateway could not be reached or could not store the message.</summary>
    public class HostException : Exception
    {
        public HostException(string message) : base(message) { }
    }

    /// <summary>The proxy between the program and the gateway failed.</summary>
    public class ProxyException : Exception
    {
        public ProxyException(string message) : base(message) { }
    }
}

namespace SMSApi.Api.Action
{
    public class SMSSend
    {
        private readonly Client client;
        private string tekst, numer, nadawca;
        private DateTime? data;

        internal SMSSend(Client client)
        {
            this.client = client;
        }

        public SMSSend SetText(string text) { tekst = text; return this; }
        public SMSSend SetTo(string to) { numer = to; return this; }
        public SMSSend SetSender(string sender) { nadawca = sender; return this; }
        public SMSSend SetDateSent(DateTime dateSent) { data = dateSent; return this; }

        public Response.Status Execute()
        {
            double koszt;
            string id = Bramka.Wyslij(client.Uzytkownik, client.HasloMd5, numer, tekst, nadawca, data, out koszt);
            return new Response.Status(id, koszt);
        }
    }

    public class UserGetCredits
    {
        private readonly Client client;

        internal UserGetCredits(Client client)
        {
            this.client = client;
        }

        public Response.Credits Execute()
        {
            return new Response.Credits(Bramka.StanKonta(client.Uzytkownik, client.HasloMd5));
        }
    }
}

namespace SMSApi.Api.Response
{
    public class Credits
    {
        internal Credits(double points) { Points = points; }

        public double Points { get; private set; }
    }

    public class Status
    {
        internal Status(string id, double points) { Id = id; Points = points; }

        public string Id { get; private set; }
        public double Points { get; private set; }
    }
}
