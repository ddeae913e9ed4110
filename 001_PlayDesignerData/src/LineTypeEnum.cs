/*
 * Kinds of line: button, hyperlink, image or plain text.
 */
namespace PlayDesignerData
{
    public enum LineTypeEnum
    {
        Button,
        Hyperlink,
        Image,
        PlainText
    }
}
