/*
 * Reads the JSON data of a GetLibraryItems reply into the flat data records: each object is told apart by its
 * __typename, scalars go through the leaf parsers of the serializer resolver, and a missing or null
 * field is passed on as null for the result factory to judge.
 */
using StrawberryShake.Json;

namespace Pelmerel.Connect.Service.Application.GraphQL.State;

#nullable enable

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.0.0.0")]
public partial class GetLibraryItemsBuilder
    : global::StrawberryShake.OperationResultBuilder<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult>
{
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.DateTimeOffset> _dateTimeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::System.Uri> _uRLParser;

    public GetLibraryItemsBuilder(
        global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
            throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _dateTimeParser = serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime") ??
            throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _uRLParser = serializerResolver.GetLeafValueParser<string, global::System.Uri>("URL") ??
            throw new global::System.ArgumentException("No serializer for type `URL` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Pelmerel.Connect.Service.Application.GraphQL.IGetLibraryItemsResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        return new GetLibraryItemsResultInfo(
            Deserialize_User(obj.GetPropertyOrNull("user")));
    }

    private string? Deserialize_User_Products_Item_Id(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Name(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_HeroBackground_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_User_Products_Item_HeroBackground(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Image", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                __typename,
                uri: Deserialize_User_Products_Item_HeroBackground_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Uri? Deserialize_User_Products_Item_ClearArtBackground_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_User_Products_Item_ClearArtBackground(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Image", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                __typename,
                uri: Deserialize_User_Products_Item_ClearArtBackground_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Uri? Deserialize_User_Products_Item_Poster_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_User_Products_Item_Poster(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Image", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                __typename,
                uri: Deserialize_User_Products_Item_Poster_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Uri? Deserialize_User_Products_Item_Icon_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData? Deserialize_User_Products_Item_Icon(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Image", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ImageData(
                __typename,
                uri: Deserialize_User_Products_Item_Icon_Uri(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Uri? Deserialize_User_Products_Item_ProductDownload_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_ProductDownload_Version(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData? Deserialize_User_Products_Item_ProductDownload(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ProductDownload", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductDownloadData(
                __typename,
                uri: Deserialize_User_Products_Item_ProductDownload_Uri(obj.Value.GetPropertyOrNull("uri")),
                version: Deserialize_User_Products_Item_ProductDownload_Version(obj.Value.GetPropertyOrNull("version")));
        }

        throw new global::System.NotSupportedException();
    }

    private string? Deserialize_User_Products_Item_InstallInformation_StringData(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductInstallInformationData? Deserialize_User_Products_Item_InstallInformation(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("ProductInstallInformation", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductInstallInformationData(
                __typename,
                stringData: Deserialize_User_Products_Item_InstallInformation_StringData(obj.Value.GetPropertyOrNull("stringData")));
        }

        throw new global::System.NotSupportedException();
    }

    private bool? Deserialize_User_Products_Item_IsArchived(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _booleanParser.Parse(obj.Value.GetBoolean());
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_StartDate(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_EndDate(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Key(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData? Deserialize_User_Products_Item_Licenses_Item_Actions_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri(obj.Value.GetPropertyOrNull("uri")));
        }
        if (__typename.Equals("OpenUriAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_1(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_1(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Deserialize_User_Products_Item_Licenses_Item_Actions(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_User_Products_Item_Licenses_Item_Actions_Item(child)!);
        }

        return list;
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_StartDate_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_EndDate_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Key_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_2(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_2(obj.Value.GetPropertyOrNull("uri")));
        }
        if (__typename.Equals("OpenUriAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_3(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_3(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Deserialize_User_Products_Item_Licenses_Item_Actions_1(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_User_Products_Item_Licenses_Item_Actions_Item_1(child)!);
        }

        return list;
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_AddedDate(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Key_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_StartDate_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_EndDate_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Key_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_StartDate_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private global::System.DateTimeOffset? Deserialize_User_Products_Item_Licenses_Item_EndDate_3(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Key_4(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_4(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_4(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private string? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_5(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::System.Uri? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_5(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        return _uRLParser.Parse(obj.Value.GetString()!);
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData? Deserialize_User_Products_Item_Licenses_Item_Actions_Item_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("NavigateAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.NavigateActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_4(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_4(obj.Value.GetPropertyOrNull("uri")));
        }
        if (__typename.Equals("OpenUriAction", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.OpenUriActionData(
                __typename,
                text: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Text_5(obj.Value.GetPropertyOrNull("text")),
                uri: Deserialize_User_Products_Item_Licenses_Item_Actions_Item_Uri_5(obj.Value.GetPropertyOrNull("uri")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>? Deserialize_User_Products_Item_Licenses_Item_Actions_2(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseActionData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_User_Products_Item_Licenses_Item_Actions_Item_2(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData? Deserialize_User_Products_Item_Licenses_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("AnnualSubscriptionLicense", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.AnnualSubscriptionLicenseData(
                __typename,
                startDate: Deserialize_User_Products_Item_Licenses_Item_StartDate(obj.Value.GetPropertyOrNull("startDate")),
                endDate: Deserialize_User_Products_Item_Licenses_Item_EndDate(obj.Value.GetPropertyOrNull("endDate")),
                key: Deserialize_User_Products_Item_Licenses_Item_Key(obj.Value.GetPropertyOrNull("key")),
                actions: Deserialize_User_Products_Item_Licenses_Item_Actions(obj.Value.GetPropertyOrNull("actions")));
        }
        if (__typename.Equals("MonthlySubscriptionLicense", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.MonthlySubscriptionLicenseData(
                __typename,
                startDate: Deserialize_User_Products_Item_Licenses_Item_StartDate_1(obj.Value.GetPropertyOrNull("startDate")),
                endDate: Deserialize_User_Products_Item_Licenses_Item_EndDate_1(obj.Value.GetPropertyOrNull("endDate")),
                key: Deserialize_User_Products_Item_Licenses_Item_Key_1(obj.Value.GetPropertyOrNull("key")),
                actions: Deserialize_User_Products_Item_Licenses_Item_Actions_1(obj.Value.GetPropertyOrNull("actions")));
        }
        if (__typename.Equals("PerpetualLicense", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.PerpetualLicenseData(
                __typename,
                addedDate: Deserialize_User_Products_Item_Licenses_Item_AddedDate(obj.Value.GetPropertyOrNull("addedDate")),
                key: Deserialize_User_Products_Item_Licenses_Item_Key_2(obj.Value.GetPropertyOrNull("key")));
        }
        if (__typename.Equals("TermLicense", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TermLicenseData(
                __typename,
                startDate: Deserialize_User_Products_Item_Licenses_Item_StartDate_2(obj.Value.GetPropertyOrNull("startDate")),
                endDate: Deserialize_User_Products_Item_Licenses_Item_EndDate_2(obj.Value.GetPropertyOrNull("endDate")),
                key: Deserialize_User_Products_Item_Licenses_Item_Key_3(obj.Value.GetPropertyOrNull("key")));
        }
        if (__typename.Equals("TrialLicense", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.TrialLicenseData(
                __typename,
                startDate: Deserialize_User_Products_Item_Licenses_Item_StartDate_3(obj.Value.GetPropertyOrNull("startDate")),
                endDate: Deserialize_User_Products_Item_Licenses_Item_EndDate_3(obj.Value.GetPropertyOrNull("endDate")),
                key: Deserialize_User_Products_Item_Licenses_Item_Key_4(obj.Value.GetPropertyOrNull("key")),
                actions: Deserialize_User_Products_Item_Licenses_Item_Actions_2(obj.Value.GetPropertyOrNull("actions")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData>? Deserialize_User_Products_Item_Licenses(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ILicenseData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_User_Products_Item_Licenses_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData? Deserialize_User_Products_Item(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("Product", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData(
                __typename,
                id: Deserialize_User_Products_Item_Id(obj.Value.GetPropertyOrNull("id")),
                name: Deserialize_User_Products_Item_Name(obj.Value.GetPropertyOrNull("name")),
                heroBackground: Deserialize_User_Products_Item_HeroBackground(obj.Value.GetPropertyOrNull("heroBackground")),
                clearArtBackground: Deserialize_User_Products_Item_ClearArtBackground(obj.Value.GetPropertyOrNull("clearArtBackground")),
                poster: Deserialize_User_Products_Item_Poster(obj.Value.GetPropertyOrNull("poster")),
                icon: Deserialize_User_Products_Item_Icon(obj.Value.GetPropertyOrNull("icon")),
                productDownload: Deserialize_User_Products_Item_ProductDownload(obj.Value.GetPropertyOrNull("productDownload")),
                installInformation: Deserialize_User_Products_Item_InstallInformation(obj.Value.GetPropertyOrNull("installInformation")),
                isArchived: Deserialize_User_Products_Item_IsArchived(obj.Value.GetPropertyOrNull("isArchived")),
                licenses: Deserialize_User_Products_Item_Licenses(obj.Value.GetPropertyOrNull("licenses")));
        }

        throw new global::System.NotSupportedException();
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>? Deserialize_User_Products(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var list = new global::System.Collections.Generic.List<global::Pelmerel.Connect.Service.Application.GraphQL.State.ProductData>();
        foreach (global::System.Text.Json.JsonElement child in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_User_Products_Item(child)!);
        }

        return list;
    }

    private global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData? Deserialize_User(global::System.Text.Json.JsonElement? obj)
    {
        if (!obj.HasValue || obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }

        var __typename = obj.Value.GetProperty("__typename").GetString()!;

        if (__typename.Equals("User", global::System.StringComparison.Ordinal))
        {
            return new global::Pelmerel.Connect.Service.Application.GraphQL.State.UserData(
                __typename,
                products: Deserialize_User_Products(obj.Value.GetPropertyOrNull("products")));
        }

        throw new global::System.NotSupportedException();
    }
}
