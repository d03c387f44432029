/*
 * Console example where PIN 1234 holds B_ADM, and a comment is asked for only after the admin
 * check passes.
 */
#:project ../src/Plugin.Sdk.Wpf.csproj
using Plugin.Sdk.Wpf.Extensions;
using Resto.Front.Api.UI;

var viewManager = new ConsoleViewManager(new Dictionary<string, string[]> { ["1234"] = ["B_ADM"] });
if (viewManager.CheckAdminPermission())
    Console.WriteLine($"Entered: {viewManager.FromKeyboard("Comment", "no comment")}");
else
    Console.WriteLine("Access denied");
