/*
 * Maps the stored response of the password-reset mutation into ResetPasswordResult.
 * ResetPasswordResultInfo carries the raw ResetPasswordResponseData. Create checks that info type
 * and maps a response whose only part, a message, must have both a type and a text. A wrong type
 * name throws NotSupportedException, and a missing field throws ArgumentNullException.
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
    /// Builds ResetPasswordResult without keeping any state between calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ResetPasswordResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordResult>
    {
        public ResetPasswordResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Pelmerel.Connect.Service.Application.GraphQL.IResetPasswordResult);

        /// <inheritdoc/>
        public global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any info other than ResetPasswordResultInfo throws ArgumentException, and the
            // snapshot is never used.
            if (dataInfo is global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResultInfo typedDataInfo)
            {
                return new global::Pelmerel.Connect.Service.Application.GraphQL.ResetPasswordResult(MapNonNullableIResetPassword_ResetPassword(typedDataInfo.ResetPassword));
            }

            throw new global::System.ArgumentException("ResetPasswordResultInfo expected.");
        }

        /// <summary>
        /// The response must be typed exactly "ResetPasswordResponse" and must carry a message,
        /// which is checked for null before it is mapped.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IResetPassword_ResetPassword MapNonNullableIResetPassword_ResetPassword(global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResponseData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IResetPassword_ResetPassword returnValue = default!;

            if (data.__typename.Equals("ResetPasswordResponse", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.ResetPassword_ResetPassword_ResetPasswordResponse
                (
                    MapNonNullableIResetPassword_ResetPassword_Message(data.Message ?? throw new global::System.ArgumentNullException())
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike the sign-up message, this message keeps its type as well as its text.
        /// </summary>
        private global::Pelmerel.Connect.Service.Application.GraphQL.IResetPassword_ResetPassword_Message MapNonNullableIResetPassword_ResetPassword_Message(global::Pelmerel.Connect.Service.Application.GraphQL.State.MessageData data)
        {
            global::Pelmerel.Connect.Service.Application.GraphQL.IResetPassword_ResetPassword_Message returnValue = default!;

            if (data.__typename.Equals("Message", global::System.StringComparison.Ordinal))
            {
                // The message type is a nullable enum in the data, so a missing type is rejected
                // here before .Value is read.
                global::Pelmerel.Connect.Service.Application.GraphQL.MessageType? valueType = data.Type;
                if (valueType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Pelmerel.Connect.Service.Application.GraphQL.ResetPassword_ResetPassword_Message_Message
                (
                    valueType.Value,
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
    /// Holds the raw reset-password response. It lists no entities, and its version stays 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public class ResetPasswordResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public ResetPasswordResultInfo(global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResponseData resetPassword)
        {
            ResetPassword = resetPassword;
        }

        public global::Pelmerel.Connect.Service.Application.GraphQL.State.ResetPasswordResponseData ResetPassword { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0ul;

        /// <summary>
        /// Ignores the version argument and wraps the same response data again.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ResetPasswordResultInfo
        (
            ResetPassword
        );
        }
    }
}
