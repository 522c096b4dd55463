// Stand-in for the mshtml interop assembly (Internet Explorer's HTML document interfaces, a part of
// Windows, not on NuGet). Only the interfaces and members the e-mail editor calls; a document that
// does not implement them (as the browser control under Mono) casts to null or fails the cast.
namespace mshtml
{
    public interface IHTMLElement
    {
        string innerText { get; set; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        void pasteHTML(string html);
    }

    public interface IHTMLDocument2
    {
        string designMode { get; set; }
        IHTMLElement body { get; }
        IHTMLSelectionObject selection { get; }
        void write(params object[] psarray);
        bool execCommand(string cmdID, bool showUI, object value);
    }
}
