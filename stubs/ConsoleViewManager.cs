// Stand-in for the POS host's API, not the real one: its dialogs are console prompts.
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;

namespace Resto.Front.Api.UI;

public class ConsoleViewManager(IDictionary<string, string[]> permissionCodesByPin) : IViewManager
{
    public string? ShowCheckPermissionPopup(string permissionCode, bool flag)
    {
        Console.WriteLine($"PIN for {permissionCode}:");
        var pin = Console.In.ReadLine();
        return !string.IsNullOrEmpty(pin) && permissionCodesByPin.TryGetValue(pin, out var codes) && codes.Contains(permissionCode)
            ? pin
            : null;
    }

    public string? ShowKeyboard(string caption, string initialText, bool isMultiline, int maxLength, bool capitalize, bool isPassword)
    {
        Console.WriteLine($"{caption} [{initialText}]:");
        var text = Console.In.ReadLine();
        if (text is null)
            return null;
        if (text.Length > maxLength)
            text = text[..maxLength];
        return capitalize ? text.ToUpperInvariant() : text;
    }
}
