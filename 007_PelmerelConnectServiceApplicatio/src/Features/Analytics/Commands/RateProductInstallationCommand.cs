/*
 * Limits the product-rating request to once every fourteen days, using the last-write time of a
 * marker file in the Connect data folder as the only shared state. The validation behaviour passes
 * the request on only when that file is missing or older than fourteen days. The update behaviour
 * creates or touches the same file after the inner pipeline returns.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.Commands;

using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Platform;

using MediatR;

using System.IO;

public sealed record RateProductInstallationCommand( LibraryItemId Id ) : IRequest;

internal sealed class RateProductInstallationValidationBehaviour : IPipelineBehavior<RateProductInstallationCommand, Unit>
{
	private const string FileName = @"08E6BC0E-D0C0-42B6-A6D1-64F8A3BC35CE";

	public async Task<Unit> Handle( RateProductInstallationCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken )
	{
		string path = Path.Combine( PathHelper.ConnectDataPath, FileName );

		if ( !File.Exists( path ) )
			return await next();

		DateTime lastWriteTime = File.GetLastWriteTimeUtc( path );

		// The test is strictly greater, so a file written exactly fourteen days ago still blocks;
		// at ten days it blocks, at fifteen it passes.
		if ( DateTime.UtcNow - lastWriteTime > TimeSpan.FromDays( 14 ) )
			return await next();

		// Returning here without calling next ends the request, so nothing further down the
		// pipeline runs.
		return Unit.Value;
	}

} // RateProductInstallationValidationBehaviour

internal sealed class RateProductInstallationUpdateSettingsBehaviour : IPipelineBehavior<RateProductInstallationCommand, Unit>
{
	private const string FileName = @"08E6BC0E-D0C0-42B6-A6D1-64F8A3BC35CE";

	public async Task<Unit> Handle( RateProductInstallationCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken )
	{
		// The inner pipeline runs first, so if it throws, the timestamp stays as it was and the
		// next request is not held back.
		Unit result = await next();

		string path = Path.Combine( PathHelper.ConnectDataPath, FileName );

		if ( !File.Exists( path ) )
		{
			// If this is the first time the command is executed, we should just create the file instead
			// of updating the date and time
			await using FileStream fileStream = File.Create( path );
			return result;
		}

		File.SetLastWriteTimeUtc( path, DateTime.UtcNow );
		return result;
	}

} // RateProductInstallationUpdateSettingsBehaviour
