/*
 * Carries no data; handlers react only to the notification's type.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Notifications;

public sealed record SettingsSavedNotification : INotification;
