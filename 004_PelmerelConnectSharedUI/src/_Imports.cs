/*
 * Declares an empty class that carries shared namespace imports for the components.
 */
using System.Net.Http;
using MudBlazor;
using MudBlazor.Services;

namespace Pelmerel.Connect.Shared.UI;

public class _Imports
{
	protected void Execute()
	{
	}
}
