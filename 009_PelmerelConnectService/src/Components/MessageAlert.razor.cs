/*
 * Shows a Message as a filled MudAlert whose severity follows the message type, and renders
 * nothing for the shared Message.None instance.
 */
using System;
using Pelmerel.Connect.Service.Application.Types;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components;

public class MessageAlert : ComponentBase
{
    [Parameter]
    [EditorRequired]
    public required Message Message { set; get; }

    /// <summary>
    /// Every named MessageType has a severity; any other numeric value throws
    /// ArgumentOutOfRangeException while rendering.
    /// </summary>
    private static Severity ToSeverity(MessageType messageType)
    {
        return messageType switch
        {
            MessageType.None    => Severity.Normal,
            MessageType.Error   => Severity.Error,
            MessageType.Warning => Severity.Warning,
            MessageType.Success => Severity.Success,
            MessageType.Information => Severity.Info,
            _                   => throw new ArgumentOutOfRangeException(nameof(messageType), messageType, null)
        };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The check compares references, so only the Message.None instance itself is hidden, and a
        // different message with the same contents still renders.
        if (ReferenceEquals(Message, Message.None))
            return;

        builder.OpenComponent<MudAlert>(0);
        builder.AddComponentParameter(1, "Severity", ToSeverity(Message.Type));
        builder.AddComponentParameter(2, "Variant", Variant.Filled);
        // Message text goes in as raw markup, so any HTML in it is rendered rather than escaped.
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content => content.AddContent(4, new MarkupString(Message.Text))));
        builder.CloseComponent();
    }
}
