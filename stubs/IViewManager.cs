// Stand-in for the POS host's API, not the real one.
#nullable enable
namespace Resto.Front.Api.UI;

public interface IViewManager
{
    string? ShowCheckPermissionPopup(string permissionCode, bool flag);

    string? ShowKeyboard(string caption, string initialText, bool isMultiline, int maxLength, bool capitalize, bool isPassword);
}
