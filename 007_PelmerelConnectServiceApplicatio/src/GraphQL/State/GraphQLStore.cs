using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IAcquireActionData
    {
        string __typename { get; }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IAcquireOptionData
    {
        string __typename { get; }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IApiCallOnSuccessActionData
    {
        string __typename { get; }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface ICheckCodeActionData
    {
        string __typename { get; }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IDiscountedSubscriptionPurchaseOptionData
    {
        string __typename { get; }
    }

    [GeneratedCode("StrawberryShake", "15.0.0.0")]
    public interface IDiscountPurchaseOptionData
    {
        string __typename { get; }
    }
}
