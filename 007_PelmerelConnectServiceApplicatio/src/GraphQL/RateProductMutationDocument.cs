/*
 * Holds the operation document for a mutation: its hash, its Mutation kind and its text as UTF-8
 * bytes, shared through a single static instance. It defines only the document object that a
 * request would carry, with no client class that builds or sends a request.
 */
using System;
using System.Collections.Immutable;
using System.Text;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using Pelmerel.Connect.Service.Application.GraphQL;

#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.0.0.0")]
    public class RateProductMutationDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "de11e6dd7db23201617c849ac2335911");

        private RateProductMutationDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Every read allocates a new array from this literal, so callers cannot change the stored
        /// text.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x52, 0x61, 0x74, 0x65, 0x50,
            0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x28, 0x24, 0x69, 0x64, 0x3a, 0x20, 0x49, 0x44,
            0x21, 0x2c, 0x20, 0x24, 0x72, 0x61, 0x74, 0x69, 0x6e, 0x67, 0x3a, 0x20, 0x49, 0x6e,
            0x74, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x72, 0x61, 0x74, 0x65, 0x50, 0x72, 0x6f, 0x64,
            0x75, 0x63, 0x74, 0x28, 0x69, 0x64, 0x3a, 0x20, 0x24, 0x69, 0x64, 0x2c, 0x20, 0x72,
            0x61, 0x74, 0x69, 0x6e, 0x67, 0x3a, 0x20, 0x24, 0x72, 0x61, 0x74, 0x69, 0x6e, 0x67,
            0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65,
            0x20, 0x75, 0x73, 0x65, 0x72, 0x52, 0x61, 0x74, 0x69, 0x6e, 0x67, 0x20, 0x7d, 0x20,
            0x7d
        };

        public override string ToString()
        {
            // Decodes Body as UTF-8, so the bytes must stay valid UTF-8 for the text to come back
            // intact.
            return Encoding.UTF8.GetString(Body);
        }

        /// <summary>
        /// The constructor is private, so this is the only instance of the document.
        /// </summary>
        public static RateProductMutationDocument Instance { get; } = new RateProductMutationDocument();
    }
}
