/*
 * The GetSuccessor query of the gateway client: its GraphQL document (text and hash) and nothing else; the operation service sits in GeneratedClientByStrawberryShake.cs.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetSuccessor GraphQL operation
    /// <code>
    /// query GetSuccessor { __typename }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class GetSuccessorQueryDocument
        : global::StrawberryShake.IDocument
    {
        private GetSuccessorQueryDocument()
        {
        }

        public static GetSuccessorQueryDocument Instance { get; } = new GetSuccessorQueryDocument();

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<global::System.Byte> Body => new global::System.Byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 83, 117, 99, 99, 101, 115, 115,
            111, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "4a111eb03a15b1b589fb32d948a955a9");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }
}
