/*
 * Carries a consent status change event through MediatR to its notification handlers.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Notifications;

using MediatR;
using global::UserCentrics;

public sealed record ConsentStatusChangedNotification(ConsentStatusEventArgs StatusEventArgs) : INotification;
