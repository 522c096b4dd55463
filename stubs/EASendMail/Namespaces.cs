// Stand-in for the EASendMail mail client library. The program names its namespace in one using line
// (001_Program/src/Form1.43.cs) and calls none of its members, so there is nothing to hand on to
// System.Net.Mail; once that using line is deleted this project can go.
namespace EASendMail { internal static class NamespaceMarker { } }
