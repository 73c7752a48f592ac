/*
 * Maps the stored response of the sign-up mutation into SignUpResult. SignUpResultInfo carries the
 * raw SignUpResponseData. Create accepts only that info type, requires a "SignUpResponse" that
 * holds a message, and keeps only the message text, not its type.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::StrawberryShake;
using global::StrawberryShake.Json;
using global::Pelmerel.Connect.Service.Application.GraphQL;
using global::Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL.State
{
    /// <summary>
    /// Builds SignUpResult and keeps no state between calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SignUpResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.SignUpResult>
    {
        public SignUpResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.ISignUpResult);

        /// <inheritdoc/>
        public global::Pelmerel.Connect.Service.Application.GraphQL.SignUpResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type throws ArgumentException, and the snapshot is never read.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpResultInfo typedDataInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.SignUpResult(MapNonNullableISignUp_SignUp(typedDataInfo.SignUp));
            }

            throw new global::System.ArgumentException("SignUpResultInfo expected.");
        }

        /// <summary>
        /// The response must be typed exactly "SignUpResponse", and its message is required.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISignUp_SignUp MapNonNullableISignUp_SignUp(global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpResponseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISignUp_SignUp returnValue = default!;

            if (data.__typename.Equals("SignUpResponse", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.SignUp_SignUp_SignUpResponse
                (
                    MapNonNullableISignUp_SignUp_Message(data.Message ?? throw new global::System.ArgumentNullException())
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Only Text is kept from the message. A message type, even when present in the data, is
        /// not carried into the result.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.ISignUp_SignUp_Message MapNonNullableISignUp_SignUp_Message(global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.ISignUp_SignUp_Message returnValue = default!;

            // A node typed anything other than "Message" throws NotSupportedException, and a null
            // Text throws ArgumentNullException.
            if (data.__typename.Equals("Message", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.SignUp_SignUp_Message_Message
                (
                    data.Text ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the raw sign-up response. It has no entity ids, and its version always stays 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class SignUpResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public SignUpResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpResponseData signUp)
        {
            SignUp = signUp;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.SignUpResponseData SignUp { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0ul;

        /// <summary>
        /// Ignores the version argument and returns a new info around the same SignUp data.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new SignUpResultInfo
        (
            SignUp
        );
        }
    }
}
