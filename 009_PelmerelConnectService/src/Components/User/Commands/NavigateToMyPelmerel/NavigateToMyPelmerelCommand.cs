/*
 * Empty MediatR request; sending it opens the user's account page externally.
 */
using Pelmerel.Connect.Service.Features.OpenExternalUrl;
using MediatR;

namespace Pelmerel.Connect.Service.Components.User.Commands.NavigateToMyPelmerel;

public sealed record NavigateToMyPelmerelCommand : IRequest;
