/*
 * The OperatingSystemFilterInput input object (operating system type and version) that the
 * connect-download query sends, and the formatter that turns it into the variables map of the
 * request, writing the enum through its own serializer.
 */
#nullable enable

namespace Pelmerel.Connect.Service.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class OperatingSystemFilterInput
        : global::Pelmerel.Connect.Service.Application.GraphQL.State.IOperatingSystemFilterInputInfo
        , global::System.IEquatable<OperatingSystemFilterInput>
    {
        private OperatingSystemEnum _value_type;
        private global::System.Boolean _set_type;
        private global::System.String _value_version = default!;
        private global::System.Boolean _set_version;

        public OperatingSystemEnum Type
        {
            get => _value_type;
            set
            {
                _set_type = true;
                _value_type = value;
            }
        }

        global::System.Boolean global::Pelmerel.Connect.Service.Application.GraphQL.State.IOperatingSystemFilterInputInfo.IsTypeSet => _set_type;

        public global::System.String Version
        {
            get => _value_version;
            set
            {
                _set_version = true;
                _value_version = value;
            }
        }

        global::System.Boolean global::Pelmerel.Connect.Service.Application.GraphQL.State.IOperatingSystemFilterInputInfo.IsVersionSet => _set_version;

        public virtual global::System.Boolean Equals(OperatingSystemFilterInput? other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Type == other.Type && Version.Equals(other.Version);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
            => obj is OperatingSystemFilterInput other && Equals(other);

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Type.GetHashCode();
                hash ^= 397 * Version.GetHashCode();
                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
    public partial class OperatingSystemFilterInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemEnumFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public global::System.String TypeName => "OperatingSystemFilterInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operatingSystemEnumFormatter = serializerResolver.GetInputValueFormatter("OperatingSystemEnum");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public global::System.Object? Format(global::System.Object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var input = runtimeValue as OperatingSystemFilterInput;
            var inputInfo = runtimeValue as global::Pelmerel.Connect.Service.Application.GraphQL.State.IOperatingSystemFilterInputInfo;
            if (input is null || inputInfo is null)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>>();
            if (inputInfo.IsTypeSet)
            {
                fields.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("type", _operatingSystemEnumFormatter.Format(input.Type)));
            }

            if (inputInfo.IsVersionSet)
            {
                fields.Add(new global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Object?>("version", input.Version is null ? null : _stringFormatter.Format(input.Version)));
            }

            return fields;
        }
    }
}
