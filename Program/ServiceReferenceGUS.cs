using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Program.ServiceReferenceGUS
{
    /// <summary>
    /// Parametry wyszukiwania podmiotu w rejestrze REGON (okno GUS wypełnia Nip).
    /// </summary>
    [DataContract(Name = "ParametryWyszukiwania", Namespace = "http://CIS/BIR/PUBL/2014/07/DataContract")]
    public class ParametryWyszukiwania
    {
        [DataMember(EmitDefaultValue = false)] public string Krs { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Krsy { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Nip { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Nipy { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Regon { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Regony14zn { get; set; }
        [DataMember(EmitDefaultValue = false)] public string Regony9zn { get; set; }
    }

    /// <summary>
    /// Operacje usługi wyszukiwarki REGON, których używa okno GUS: sesja (Zaloguj, Wyloguj),
    /// kod z obrazka, wyszukiwanie i pełny raport. Odpowiedzi to dokumenty XML w tekście.
    /// </summary>
    [ServiceContract(Namespace = "http://CIS/BIR/PUBL/2014/07", ConfigurationName = "ServiceReferenceGUS.IUslugaBIRzewnPubl")]
    public interface IUslugaBIRzewnPubl
    {
        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Zaloguj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/ZalogujResponse")]
        string Zaloguj(string pKluczUzytkownika);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Wyloguj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/WylogujResponse")]
        bool Wyloguj(string pIdentyfikatorSesji);

        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptcha", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptchaResponse")]
        string PobierzCaptcha();

        [OperationContract(Action = "http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptcha", ReplyAction = "http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptchaResponse")]
        bool SprawdzCaptcha(string pCaptcha);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukaj", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukajResponse")]
        string DaneSzukaj(ParametryWyszukiwania pParametryWyszukiwania);

        [OperationContract(Action = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaport", ReplyAction = "http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaportResponse")]
        string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu);
    }

    /// <summary>
    /// Klient usługi wyszukiwarki REGON. Adres usługi bierze z ustawienia GusAdresUslugi, a gdy
    /// jest puste - z adresu podanego przez wołającego; adres http:// idzie bez szyfrowania transportu.
    /// </summary>
    public class UslugaBIRzewnPublClient : ClientBase<IUslugaBIRzewnPubl>, IUslugaBIRzewnPubl
    {
        public UslugaBIRzewnPublClient(Binding binding, EndpointAddress remoteAddress)
            : base(wiazanie(binding, adres(remoteAddress)), adres(remoteAddress))
        {
        }

        private static EndpointAddress adres(EndpointAddress podany)
        {
            string ustawienie = Properties.Settings.Default.GusAdresUslugi;
            return string.IsNullOrEmpty(ustawienie) ? podany : new EndpointAddress(ustawienie);
        }

        private static Binding wiazanie(Binding podane, EndpointAddress adres)
        {
            WSHttpBinding ws = podane as WSHttpBinding;
            if (ws != null && adres.Uri.Scheme == Uri.UriSchemeHttp) ws.Security.Mode = SecurityMode.None;
            return podane;
        }

        /// <summary>
        /// Otwarcie kanału; Mono zostawia po nim własną transakcję jako bieżącą (Transaction.Current),
        /// do której dołączałyby się późniejsze połączenia z bazą - przywracana jest ta sprzed otwarcia.
        /// </summary>
        public new void Open()
        {
            System.Transactions.Transaction przed = System.Transactions.Transaction.Current;
            base.Open();
            System.Transactions.Transaction.Current = przed;
        }

        /// <summary>
        /// Wywołanie usługi bez kontekstu synchronizacji okna: HTTP Mono kończy odpowiedź przez ten
        /// kontekst, a wątek okna czeka na nią zablokowany - wywołanie stałoby do przekroczenia czasu.
        /// </summary>
        private static T bezKontekstuOkna<T>(Func<T> wywolanie)
        {
            System.Threading.SynchronizationContext kontekst = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { return wywolanie(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst); }
        }

        public string Zaloguj(string pKluczUzytkownika) { return bezKontekstuOkna(() => Channel.Zaloguj(pKluczUzytkownika)); }

        public bool Wyloguj(string pIdentyfikatorSesji) { return bezKontekstuOkna(() => Channel.Wyloguj(pIdentyfikatorSesji)); }

        public string PobierzCaptcha() { return bezKontekstuOkna(() => Channel.PobierzCaptcha()); }

        public bool SprawdzCaptcha(string pCaptcha) { return bezKontekstuOkna(() => Channel.SprawdzCaptcha(pCaptcha)); }

        public string DaneSzukaj(ParametryWyszukiwania pParametryWyszukiwania) { return bezKontekstuOkna(() => Channel.DaneSzukaj(pParametryWyszukiwania)); }

        public string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu) { return bezKontekstuOkna(() => Channel.DanePobierzPelnyRaport(pRegon, pNazwaRaportu)); }
    }
}
