/*
 * Registers every problem-details converter as a singleton IProblemDetailsConverter, so the
 * delegating handler receives them all as one sequence. The container yields that sequence in
 * registration order, and that order is the order of the chain. The status-only 429 and 401
 * converters come first, followed by the endpoint-specific ones grouped by endpoint. Each endpoint
 * helper adds one converter per status code it handles.
 */
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Activate;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.AddProduct;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.AddProductByLicenseKey;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.CustomerKeyCheck;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Login;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Register;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

internal static class DependencyInjectionExtension
{
	/// <summary>
	/// The 429 and 401 converters match on status alone and return true, so an endpoint-specific
	/// converter for either status would never run unless it is registered before them.
	/// </summary>
	internal static IServiceCollection AddProblemDetailsConverter(this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsTooManyAttempts>()
			.AddProblemDetailsConverter<ProblemDetailsUnauthorized>()
			.AddProblemDetailsConverterForActivate()
			.AddProblemDetailsConverterForLogin()
			.AddProblemDetailsConverterForAddProductByLicenseKey()
			.AddProblemDetailsConverterForAddProduct()
			.AddProblemDetailsConverterForCustomerKeyCheck()
			.AddProblemDetailsConverterForRegister();
	}

	private static IServiceCollection AddProblemDetailsConverterForActivate(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsActivateReturns422Converter>()
			.AddProblemDetailsConverter<ProblemDetailsActivateReturns404Converter>();
	}

	private static IServiceCollection AddProblemDetailsConverterForLogin(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsLoginReturns422Converter>();
	}

	private static IServiceCollection AddProblemDetailsConverterForRegister(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsRegisterReturns422Converter>()
			.AddProblemDetailsConverter<ProblemDetailsRegisterReturns500Converter>();
	}

	private static IServiceCollection AddProblemDetailsConverterForCustomerKeyCheck(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsCustomerKeyCheckReturns403Converter>()
			.AddProblemDetailsConverter<ProblemDetailsCustomerKeyCheckReturns404Converter>();
	}

	private static IServiceCollection AddProblemDetailsConverterForAddProductByLicenseKey(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsAddProductByLicenseKeyReturns403Converter>()
			.AddProblemDetailsConverter<ProblemDetailsAddProductByLicenseKeyReturns404Converter>();
	}

	private static IServiceCollection AddProblemDetailsConverterForAddProduct(
		this IServiceCollection services)
	{
		return services
			.AddProblemDetailsConverter<ProblemDetailsAddProductReturns403Converter>();
	}

	/// <summary>
	/// The class constraint lets the container construct each converter by its type.
	/// </summary>
	private static IServiceCollection AddProblemDetailsConverter<TProblemDetailsConverter>(
		this IServiceCollection services)
		where TProblemDetailsConverter : class, IProblemDetailsConverter
	{
		// A singleton serves every request, so converters keep no per-request state and resolve
		// localizers from the provider when they run. Registering the same service type again adds
		// an entry rather than replacing one.
		services.AddSingleton<IProblemDetailsConverter, TProblemDetailsConverter>();
		return services;
	}
}
