/*
 * Interface notified when a TestFile is copied or moved between paths.
 */
namespace GarneLin.Test
{
    public interface DocumentTemplateActions
    {
        void OnFileCopy(TestFile testFile, string fromPath, string toPath, bool isMove);
    }
}
