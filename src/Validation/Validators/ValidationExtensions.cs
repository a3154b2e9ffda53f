/*
 * Extension methods that attach the project's own property validators to a rule, creating a new
 * validator on each call. A rule can then read RuleFor(x => x.Name).UserName() and keep chaining
 * conditions or messages. Password applies to char arrays, and the other methods apply to strings.
 */
using System.Diagnostics.CodeAnalysis;

using FluentValidation;

namespace WelreNo.CyleZo.API.Validation.Validators;

// ReSharper disable once InconsistentNaming
public static class ValidationExtensions
{
        /// <summary>
        /// The return annotation tells nullable analysis that the builder result is not null.
        /// </summary>
        [return: NotNull]
        public static IRuleBuilderOptions<T, string> WelcomeCardCode<T>(
            this IRuleBuilder<T, string> ruleBuilder
        )
        {
            return ruleBuilder.SetValidator(new WelcomeCardCodeValidator<T>());
        }

        [return: NotNull]
        public static IRuleBuilderOptions<T, string> LanguageName<T>(
            this IRuleBuilder<T, string> ruleBuilder
        )
        {
            return ruleBuilder.SetValidator(new LanguageNameValidator<T>());
        }

        [return: NotNull]
        public static IRuleBuilderOptions<T, char[]> Password<T>(
            this IRuleBuilder<T, char[]> ruleBuilder
        )
        {
            return ruleBuilder.SetValidator(new PasswordValidator<T>());
        }

        [return: NotNull]
        public static IRuleBuilderOptions<T, string> UserName<T>(
            this IRuleBuilder<T, string> ruleBuilder
        )
        {
            // Performs the same 1 to 255 length check as UserSurname, and differs only in the
            // validator name.
            return ruleBuilder.SetValidator(new UserNameValidator<T>());
        }

        [return: NotNull]
        public static IRuleBuilderOptions<T, string> UserSurname<T>(
            this IRuleBuilder<T, string> ruleBuilder
        )
        {
            return ruleBuilder.SetValidator(new UserSurnameValidator<T>());
        }

        [return: NotNull]
        public static IRuleBuilderOptions<T, string> Ssid<T>(
            this IRuleBuilder<T, string> ruleBuilder
        )
        {
            return ruleBuilder.SetValidator(new SsidValidator<T>());
        }
}
