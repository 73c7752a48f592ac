/*
 * Adds the generic save-settings behavior to the pipeline of any request that returns Unit, so
 * each such settings command is followed by a save of the whole settings object.
 */
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;

internal static class DependencyInjectionExtension
{
    internal static PipelineConfiguration<TRequest, global::MediatR.Unit> RegisterSaveSettingsPipelineBehavior<TRequest>(
        this PipelineConfiguration<TRequest, global::MediatR.Unit> configuration
    ) where TRequest : notnull, global::MediatR.IRequest
    {
        return configuration.RegisterPipelineBehavior<GenericSaveSettingsPipelineBehavior<TRequest>>();
    }
}
