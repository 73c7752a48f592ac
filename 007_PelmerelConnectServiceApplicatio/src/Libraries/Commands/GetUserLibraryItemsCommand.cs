/*
 * MediatR query that returns every UserLibraryItem row belonging to the signed-in user. The
 * handler looks up the current user and opens a fresh ConnectDbContext from the factory for this
 * one query, disposing it on return. The list is materialized before disposal, and when no rows
 * match, the result is an empty list.
 */
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Database;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Libraries.Commands;

internal sealed record GetUserLibraryItemsCommand : IRequest<List<UserLibraryItem>>;

internal sealed class GetUserLibraryItemsCommandHandler : IRequestHandler<GetUserLibraryItemsCommand, List<UserLibraryItem>>
{
    private readonly IDbContextFactory<ConnectDbContext> _contextFactory;
    private readonly UserRepository _userRepository;

    public GetUserLibraryItemsCommandHandler(IDbContextFactory<ConnectDbContext> contextFactory, UserRepository userRepository)
    {
        _contextFactory = contextFactory;
        _userRepository = userRepository;
    }

    public async Task<List<UserLibraryItem>> Handle(GetUserLibraryItemsCommand request,
        CancellationToken cancellationToken)
    {
        var user = await _userRepository.TryGetCurrentUser(cancellationToken);
        // Throws ArgumentNullException when no user is signed in, so this query must only be sent
        // after sign-in.
        Guard.IsNotNull(user);

        await using var db = await _contextFactory.CreateDbContextAsync(cancellationToken);

        return await db.UserLibraryItems
            .Where(u => u.UserId == user.Id)
            .ToListAsync(cancellationToken);
    }
}
