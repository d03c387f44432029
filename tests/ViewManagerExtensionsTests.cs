/*
 * Tests the extension methods against the console stub, with each case scripting the console input
 * that the stub's prompts read.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using Plugin.Sdk.Wpf.Extensions;
using Resto.Front.Api.UI;
using Xunit;

namespace Plugin.Sdk.Wpf.Tests;

public class ViewManagerExtensionsTests
{
    private static IViewManager Host(string input)
    {
        // Console.In is shared across the whole process, so each call installs this case's reader
        // in place of any earlier one.
        Console.SetIn(new StringReader(input));
        return new ConsoleViewManager(new Dictionary<string, string[]> { ["1"] = ["B_ADM"], ["2"] = ["B_OTHER"] });
    }

    [Theory]
    [InlineData("1\n", true)]
    [InlineData("2\n", false)]
    [InlineData("", false)]
    public void CheckAdminPermission_IsTrueForPinHoldingAdminCode(string input, bool expected)
        => Assert.Equal(expected, Host(input).CheckAdminPermission());

    /// <summary>
    /// "note" capped at 3 characters gives "not", which is upper-cased to "NOT"; empty input makes
    /// the stub return null, and that case expects the initial text instead.
    /// </summary>
    [Theory]
    [InlineData("hello\n", int.MaxValue, false, "hello")]
    [InlineData("", int.MaxValue, false, "initial")]
    [InlineData("note\n", 3, true, "NOT")]
    public void FromKeyboard_GivesEnteredOrInitialText(string input, int maxLength, bool capitalize, string expected)
        => Assert.Equal(expected, Host(input).FromKeyboard("Caption", "initial", maxLength: maxLength, capitalize: capitalize));
}
