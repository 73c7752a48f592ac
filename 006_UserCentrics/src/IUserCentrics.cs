using System;
using System.Globalization;
using System.Threading.Tasks;

namespace UserCentrics;

/// <summary>
///     Represents the main interface for managing user consent within a consent management system.
/// </summary>
public interface IUserCentrics
{
    /// <summary>
    ///     Asynchronously checks if the Consent Management specified by <see cref="ServiceNames.UserCentrics" /> is
    ///     initialized.
    /// </summary>
    Task<bool> IsInitialized();

    /// <summary>
    ///     Asynchronously checks if there is any user interaction stored in the current session.
    /// </summary>
    Task<bool> HasUserInteraction();

    /// <summary>
    ///     Displays the Consent Management first layer.
    /// </summary>
    Task ShowFirstLayer();

    /// <summary>
    ///     Asynchronously updates the language of the Consent Management User Interface.
    /// </summary>
    /// <param name="cultureInfo"></param>
    Task UpdateLanguage(CultureInfo cultureInfo);

    /// <summary>
    ///     Event that occurs when a UserCentrics triggers an event.
    /// </summary>
    event Action<ConsentStatusEventArgs>? OnUcEvent;

    /// <summary>
    ///     Event that occurs before the UserCentrics consent management system is initialized.
    /// </summary>
    event Action OnBeforeInitialPageLoad;
}
