#nullable enable
using Resto.Front.Api.UI;

namespace Plugin.Sdk.Wpf.Extensions;

/// <summary>
/// Расширения для IViewManager с полезными методами для проверки прав и работы с клавиатурой.
/// </summary>
public static class ViewManagerExtensions
{
    /// <summary>
    /// Выполняет проверку административного доступа пользователя.
    /// Показывает всплывающее окно проверки прав администратора.
    /// </summary>
    /// <param name="viewManager">Менеджер видов для отображения UI.</param>
    /// <returns>true, если проверка доступа пройдена успешно; иначе - false.</returns>
    public static bool CheckAdminPermission(this IViewManager viewManager)
        => viewManager.ShowCheckPermissionPopup("B_ADM", true) is not null;
    
    /// <summary>
    /// Показывает экранную клавиатуру для ввода текста.
    /// </summary>
    /// <param name="viewManager">Менеджер видов для отображения UI.</param>
    /// <param name="name">Заголовок окна клавиатуры.</param>
    /// <param name="initialText">Начальный текст в поле ввода.</param>
    /// <param name="isMultiline">Разрешить ли многострочный ввод.</param>
    /// <param name="maxLength">Максимальная допустимая длина вводимого текста.</param>
    /// <param name="capitalize">Принудительный ввод заглавными буквами.</param>
    /// <param name="isPassword">Режим ввода для полей паролей.</param>
    /// <returns>Введённая строка или начальный текст, если ввод был отменён.</returns>
    public static string FromKeyboard(this IViewManager viewManager, string name, string initialText = "", 
        bool isMultiline = true, int maxLength = int.MaxValue, bool capitalize = false, bool isPassword = false)
        => viewManager.ShowKeyboard(name, initialText, isMultiline, maxLength, capitalize, isPassword) ?? initialText;
}
