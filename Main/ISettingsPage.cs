using System;

namespace Main
{
    /// <summary>
    /// T needs a public parameterless constructor. Both callbacks get this handler as their first
    /// argument.
    /// </summary>
    internal interface ISettingsPage<T>
        where T : new()
    {
        Action<ISettingsPage<T>, T, bool> Fill { get; set; }
        Func<ISettingsPage<T>, T, SettingsSaveResult> Save { get; set; }
        string Name { get; set; }
    }
}
