/*
 * The GetSuccessor query of the gateway client: its GraphQL document (text and hash) and nothing else; the operation service sits in GeneratedClientByStrawberryShake.cs.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    /// <summary>
    /// Represents the operation service of the GetSuccessor GraphQL operation
    /// <code>
    /// query GetSuccessor($productId: ID!) { getProductById(id: $productId) { __typename successor { __typename id } } }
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
            111, 114, 40, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 73,
            68, 33, 41, 32, 123, 32, 103, 101, 116, 80, 114, 111, 100, 117, 99, 116,
            66, 121, 73, 100, 40, 105, 100, 58, 32, 36, 112, 114, 111, 100, 117, 99,
            116, 73, 100, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 115, 117, 99, 99, 101, 115, 115, 111, 114, 32, 123, 32, 95, 95,
            116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 125, 32, 125, 32,
            125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "4250e6de7016b8bdc022643dda37aa78");

        public override global::System.String ToString()
        {
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
    }
}
