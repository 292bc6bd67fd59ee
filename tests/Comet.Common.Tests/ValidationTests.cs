/*
 * Tests that the validation attributes and the complex-object form validation behave as the model
 * and form layers expect. Each model-attribute test starts from a case model whose defaults pass
 * every rule, changes a few properties, and compares the messages a helper collects from the
 * DataAnnotations validator. The form tests attach nested validation to an edit context and follow
 * its messages through whole-form validation, single-field changes and disposal. The last tests
 * check that the roles attribute feeds an authorization policy and that the file check accepts a
 * content type only when the bytes fit it.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using Comet.Common.Attributes;
using Comet.Common.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

namespace Comet.Common.Tests;

public class ValidationTests
{
    /// <summary>
    /// The defaults form one valid case: a consequence is set, the owner is not the empty Guid, and
    /// the closing time is on the opening day but hours before the opening time.
    /// </summary>
    private class CaseModel
    {
        public string SidType { get; set; } = "CRT";

        [ConsequenceRequired(SIDTypeProperty = nameof(SidType), ErrorMessage = "Consequence is required.")]
        public Guid? Consequence { get; set; } = Guid.NewGuid();

        public DateTime? Opened { get; set; } = new DateTime(2024, 5, 10, 15, 0, 0);

        public DateTime? Due { get; set; } = new DateTime(2024, 5, 20);

        /// <summary>
        /// Closed is checked against two other properties: one message when it falls on a day
        /// before Opened, another when it falls after Due.
        /// </summary>
        [DateLessThan(DateProperty = nameof(Opened), ErrorMessage = "Closed before opened.")]
        [DateMoreThan(DateProperty = nameof(Due), Error = "Closed after due.")]
        public DateTime? Closed { get; set; } = new DateTime(2024, 5, 10, 9, 0, 0);

        [RequiresNonEmptyGuid(ErrorMessage = "Owner is required.")]
        public Guid Owner { get; set; } = Guid.NewGuid();
    }

    private static List<string> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // Without validateAllProperties the validator checks only Required attributes, so the
        // custom attributes would never run; the returned bool is dropped because the message list
        // carries the same answer.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage!).ToList();
    }

    [Fact]
    public void ModelAttributes_ReportEachBrokenRule()
    {
        // Closed on the day it was opened, at an earlier hour, is valid: only dates are compared.
        Assert.Empty(Validate(new CaseModel()));

        var broken = new CaseModel { Consequence = null, Closed = new DateTime(2024, 5, 9), Owner = Guid.Empty };
        // Sorting removes any dependence on the order in which attributes are evaluated; ordinal
        // order puts "Closed" before "Consequence" because 'l' precedes 'n'.
        Assert.Equal(new[] { "Closed before opened.", "Consequence is required.", "Owner is required." }, Validate(broken).Order());

        // A closing day one past Due breaks only the after-due rule, while the consequence and
        // owner defaults stay valid.
        Assert.Equal(new[] { "Closed after due." }, Validate(new CaseModel { Closed = new DateTime(2024, 5, 21) }));
    }

    [Fact]
    public void ModelAttributes_SkipWhatTheyDoNotApplyTo()
    {
        // A grid needs no consequence, and a missing date on either side is left to other rules.
        Assert.Empty(Validate(new CaseModel { SidType = "GRD", Consequence = null }));
        // With both compared dates null, even a closing date years before the defaults yields no
        // message.
        Assert.Empty(Validate(new CaseModel { Opened = null, Due = null, Closed = new DateTime(2000, 1, 1) }));
        Assert.Empty(Validate(new CaseModel { Closed = null }));
    }

    private class Address
    {
        [Required]
        public string? Street { get; set; }
    }

    private class Person
    {
        [Required]
        public string? Name { get; set; } = "Ann";

        [ValidateComplexObject]
        public Address Home { get; set; } = new();

        [ValidateComplexObject]
        public List<Address> Previous { get; set; } = new() { new Address(), new Address { Street = "Old Road" } };
    }

    [Fact]
    public void NestedForm_MessagesOnValidateOnFieldChangeAndClearedOnDispose()
    {
        var person = new Person();
        var context = new EditContext(person);
        // The returned handle owns the validation hooks on this context, and disposing it is what
        // clears the messages at the end.
        var validation = context.EnableComplexObjectDataAnnotationsValidation(new ServiceCollection().BuildServiceProvider());

        Assert.False(context.Validate());
        var homeStreet = new FieldIdentifier(person.Home, nameof(Address.Street));
        Assert.Equal(new[] { "The Street field is required." }, context.GetValidationMessages(homeStreet));
        Assert.Single(context.GetValidationMessages(new FieldIdentifier(person.Previous[0], nameof(Address.Street))));
        Assert.Empty(context.GetValidationMessages(new FieldIdentifier(person.Previous[1], nameof(Address.Street))));
        // There are two messages in all, for the home street and the first previous address; the
        // second address and the name are filled in.
        Assert.Equal(2, context.GetValidationMessages().Count());

        person.Home.Street = "High Street";
        // A field change revalidates just that field, so its old message goes while the other
        // stays.
        context.NotifyFieldChanged(homeStreet);
        Assert.Empty(context.GetValidationMessages(homeStreet));

        person.Name = null;
        context.NotifyFieldChanged(new FieldIdentifier(person, nameof(Person.Name)));
        Assert.Equal(new[] { "The Name field is required." }, context.GetValidationMessages(new FieldIdentifier(person, nameof(Person.Name))));

        validation.Dispose();
        Assert.Empty(context.GetValidationMessages());
        // With no validator attached, Validate reports success even though Name is still null.
        Assert.True(context.Validate());
    }

    [Fact]
    public void NestedForm_ValidateComplexObjectIsInertOutsideAnEditContext()
    {
        // The plain validator does not descend through ValidateComplexObject, so the empty home
        // street goes unreported.
        Assert.Empty(Validate(new Person()));
    }

    [Fact]
    public void AuthorizeRoles_GivesTheRolesThatAuthorizationReads()
    {
        var provider = new DefaultAuthorizationPolicyProvider(Options.Create(new AuthorizationOptions()));
        // CombineAsync reads the attribute as authorize data and turns its role list into a roles
        // requirement, keeping the order given.
        var policy = AuthorizationPolicy.CombineAsync(provider, new[] { new AuthorizeRolesAttribute("Admin", "Auditor") }).Result!;

        var roles = Assert.Single(policy.Requirements.OfType<RolesAuthorizationRequirement>());
        Assert.Equal(new[] { "Admin", "Auditor" }, roles.AllowedRoles);
    }

    [Fact]
    public void FileValidation_AcceptsOnlyListedContentTypes()
    {
        static IFormFile Upload(string contentType, string content)
        {
            // Latin1 maps each character to exactly one byte, so the escaped characters become
            // exactly the bytes written; UTF-8 would use two bytes for characters above 0x7F.
            var bytes = Encoding.Latin1.GetBytes(content);
            // Headers must be set before ContentType, because FormFile stores the content type in
            // its header dictionary.
            return new FormFile(new MemoryStream(bytes), 0, bytes.Length, "file", "upload")
            {
                Headers = new HeaderDictionary(),
                ContentType = contentType
            };
        }

        Assert.True(FileValidationAttribute.IsValidFile(Upload("application/pdf", "%PDF-1.7\n")));
        Assert.False(FileValidationAttribute.IsValidFile(Upload("application/x-msdownload", "MZ\u0090\0")));

        // A listed type that the content does not fit is refused.
        Assert.False(FileValidationAttribute.IsValidFile(Upload("image/png", "MZ\u0090\0")));
        Assert.True(FileValidationAttribute.IsValidFile(Upload("text/plain", "Notes")));
        // The same text type passes with readable notes but is refused for the bytes already
        // refused as a PNG, so the content is checked here too.
        Assert.False(FileValidationAttribute.IsValidFile(Upload("text/plain", "MZ\u0090\0")));
    }
}
