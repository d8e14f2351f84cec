// Stand-in for the VBA type library's message-box result enum, which __CImport.ImportError
// passes by ref so that a handler can answer the import error. Only the enum that src/ names.
namespace VBA
{
    public enum VbMsgBoxResult
    {
        vbOK = 1,
        vbCancel = 2,
        vbAbort = 3,
        vbRetry = 4,
        vbIgnore = 5,
        vbYes = 6,
        vbNo = 7
    }
}
