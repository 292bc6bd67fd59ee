/*
 * Checks two areas: settings bound from configuration that JsonStringConfigurationSource builds,
 * and the messages and data that the library's exception types carry. The settings test builds one
 * configuration with three sections and binds each section to its settings class. The error tests
 * build each exception, compare its message word for word and check the identifiers it stores as
 * strings. The two private classes supply entity types for the messages, one with a DisplayName
 * attribute and one without, so both naming paths are covered.
 */
using System.ComponentModel;
using Comet.Common.Configuration;
using Comet.Common.Exceptions;
using Comet.Common.Settings;
using Comet.Web.Settings;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace Comet.Common.Tests;

public class ConfigurationAndErrorTests
{
    [Fact]
    public void JsonStringConfiguration_BindsTheSettings()
    {
        var configuration = new ConfigurationBuilder()
            .Add(new JsonStringConfigurationSource
            {
                JsonString = """
                    {
                      "Comet": { "Investigate": true, "IncidentManagementUrl": "http://localhost:5001", "ResetPasswordLinkExpirationInDays": 3 },
                      "Saml": { "WtRealm": "urn:comet" },
                      "IncidentManagement": { "Host": "localhost" }
                    }
                    """
            })
            .Build();

        var comet = configuration.GetSection("Comet").Get<CometSettings>()!;
        Assert.True(comet.Investigate);
        // IncidentManagement is true although the JSON sets only its URL, and Hangfire is true
        // although the JSON never mentions it. Both values therefore come from CometSettings, not
        // from configuration keys of those names.
        Assert.True(comet.IncidentManagement);
        Assert.False(comet.SupplyChain);
        Assert.True(comet.Hangfire);
        Assert.Equal(3, comet.ResetPasswordLinkExpirationInDays);
        Assert.Equal("urn:comet", configuration.GetSection("Saml").Get<SamlSettings>()!.WtRealm);
        Assert.Equal("localhost", configuration.GetSection("IncidentManagement").Get<IncidentManagementSettings>()!.Host);
    }

    [Fact]
    public void JsonStringConfiguration_RefusesANullString()
    {
        // No JsonString is set, so it stays null.
        var builder = new ConfigurationBuilder().Add(new JsonStringConfigurationSource());

        // The failure surfaces at Build, when the source is read, not when it is added.
        var error = Assert.Throws<InvalidOperationException>(() => builder.Build());
        Assert.Equal("Source.JsonString must not be null.", error.Message);
    }

    /// <summary>
    /// The DisplayName text is used as written, in lower case, in the messages below.
    /// RiskAssessment has no attribute, and its class name appears split into words instead.
    /// </summary>
    [DisplayName("work order")]
    private class WorkOrder
    {
    }

    private class RiskAssessment
    {
    }

    [Fact]
    public void ErrorTypes_GiveMessagesAndData()
    {
        var apiError = new CometApiException(new ErrorResponseModel { Message = "Not found.", StatusCode = 404, Type = "NotFound" });
        // The message puts the status code in brackets and the response message in quotes.
        Assert.Equal("An error occurred while calling the COMET API. The response was (404) \"Not found.\"", apiError.Message);
        Assert.Equal(404, apiError.StatusCode);
        // The error's Type is stored in the exception's Data dictionary under the key "Type".
        Assert.Equal("NotFound", apiError.Data["Type"]);

        var notFound = new NotFoundException(typeof(WorkOrder), 42);
        Assert.Equal("The expected work order with ID [42] could not be found.", notFound.Message);
        // The identifier is kept as a string, so 42 becomes "42".
        Assert.Equal("42", notFound.Identifier);
        Assert.Equal(typeof(WorkOrder).FullName, notFound.EntityType);

        Assert.Equal("The Risk Assessment is read-only and cannot be modified.", new ReadOnlyException(typeof(RiskAssessment)).Message);

        var deletion = new DeletionException(typeof(WorkOrder), 7, typeof(RiskAssessment), 9, "North");
        // Given a referencing name, the message names the referencing type and quotes that name.
        Assert.Equal("The work order cannot be deleted because it is being used by Risk Assessment \"North\".", deletion.Message);
        Assert.Equal("7", deletion.Identifier);
        Assert.Equal("9", deletion.ReferencingEntityIdentifier);

        Assert.Equal("Bad date", new CometBadRequestException("Bad date").Message);
        Assert.Equal("No map", new RootMapNotFoundException("No map").Message);
        Assert.Equal("Sign in", new CometAuthenticationException("Sign in").Message);
    }

    [Fact]
    public void ErrorTypes_MessagesWithoutTheOptionalParts()
    {
        // Built from an exception, the error model takes its Type from the exception's class name.
        // Because the message is empty, the API text falls back to stating only the status.
        var apiError = new CometApiException(new ErrorResponseModel(new InvalidOperationException("")) { StatusCode = 500 });
        Assert.Equal("An error occurred while calling the COMET API. The response status was 500.", apiError.Message);
        Assert.Equal("InvalidOperationException", apiError.Data["Type"]);

        var deletion = new DeletionException(typeof(RiskAssessment), 7, typeof(WorkOrder), null!, null);
        // With a null referencing identifier and name, the message drops the referencing type and
        // uses a shorter wording.
        Assert.Equal("The Risk Assessment could not be deleted because it is in use.", deletion.Message);
        Assert.Null(deletion.ReferencingEntityIdentifier);

        // The cast to object sends the null to that overload, and a null identifier throws; a null
        // entity type throws as well.
        Assert.Throws<ArgumentNullException>(() => new NotFoundException(typeof(WorkOrder), (object)null!));
        Assert.Throws<ArgumentNullException>(() => new ReadOnlyException(null!));
    }
}
