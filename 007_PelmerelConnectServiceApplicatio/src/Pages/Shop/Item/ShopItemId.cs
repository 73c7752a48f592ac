/*
 * A string-backed shop item identifier that gets value equality from being a record. Parsing trims
 * the input. When the trimmed value matches Empty or PelmerelApp, Parse returns that shared
 * instance; any other text gets a new instance.
 */
using CommunityToolkit.Diagnostics;

using System;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item;

public sealed record ShopItemId : IParsable<ShopItemId>
{
	/// <summary>
	/// Parse returns this for blank or whitespace-only input.
	/// </summary>
	public static readonly ShopItemId Empty = new(string.Empty);
	public static readonly ShopItemId PelmerelApp = new("0401");

	/// <summary>
	/// The constructor is private, so Parse and the static fields are the only ways to create an
	/// instance.
	/// </summary>
	private ShopItemId(string value) => Value = value;

	public string Value { get; }

	public override string ToString() => Value;

	/// <summary>
	///  Parses a <see cref="ShopItemId"/> from a string.
	/// </summary>
	/// <param name="s">The string to parse.</param>
	/// <returns>The parsed <see cref="ShopItemId"/>.</returns>
	/// <exception cref="ArgumentNullException"><paramref name="s"/> is <see langword="null"/>.</exception>
	public static ShopItemId Parse(string s)
	{
		return Parse(s, null);
	}

	/// <summary>
	///  Parses a <see cref="ShopItemId"/> from a string.
	/// </summary>
	/// <param name="s">The string to parse.</param>
	/// <param name="provider">The provider to use for parsing.</param>
	/// <returns>The parsed <see cref="ShopItemId"/>.</returns>
	/// <exception cref="ArgumentNullException"><paramref name="s"/> is <see langword="null"/>.</exception>
	public static ShopItemId Parse(string s, IFormatProvider? provider)
	{
		Guard.IsNotNull(s);

		var value = s.Trim();

		// The comparison happens after trimming, so padded input that matches PelmerelApp's value
		// still returns the shared instance.
		if (value == PelmerelApp.Value)
		{
			return PelmerelApp;
		}

		// Whitespace-only input trims to length zero and yields Empty, so Parse throws only for
		// null.
		return value.Length > 0 ? new ShopItemId(value) : Empty;
	}

	/// <summary>
	///  Tries to parse a <see cref="ShopItemId"/> from a string.
	/// </summary>
	/// <param name="s">The string to parse.</param>
	/// <param name="provider">The provider to use for parsing.</param>
	/// <param name="result">The parsed <see cref="ShopItemId"/>.</param>
	/// <returns><see langword="true"/> if the string was parsed, <see langword="false"/> otherwise.</returns>
	public static bool TryParse([NotNullWhen(true)] string? s, IFormatProvider? provider,
		[NotNullWhen(true)] out ShopItemId? result)
	{
		// Null is the only input that fails.
		if (s == null)
		{
			result = null;
			return false;
		}

		// Parse ignores the provider, so any non-null string succeeds, and blank input yields
		// Empty.
		result = Parse(s, provider);
		return true;
	}
}
