/*
 * Delegate signatures for studio events: opening files, tests and topics by path, start-page
 * commands, layout reset and OCR font database builds.
 */
namespace GarneLin
{
    public delegate void BuildOcrFontDatabaseEventHandler();
    public delegate void OpenFileEvent(string path);
    public delegate void OpenTestEvent(string path);
    public delegate void OpenTopicEvent(string path);
    public delegate void OpenTopicExtEvent(string path);
    public delegate void ResetLayoutEventHandler();
    public delegate void StartPageCommandEvent(string command);
}
