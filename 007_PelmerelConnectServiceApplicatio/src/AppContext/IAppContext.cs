/*
 * Combines connection status reporting with a string localizer and an exception recorder into one
 * context contract.
 */
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.AppContext;

public interface IAppContext : IConnectionStatus
{
    IStringLocalizer Localizer { get; }

    IExceptionRecorder ExceptionRecorder { get; }
}
