/*
 * Base for inline-form plugins: every member throws NotImplementedException until a derived plugin
 * overrides it, except IsResponsibleIlf, which hands this plugin's provider and command to
 * InlineFormGenerator to decide whether it handles the current ILF.
 */
using System;
using System.Collections.Generic;

namespace SyvaRa
{
    /// <summary>
    /// Base class for Ilf plugins
    /// </summary>
    public abstract class IlfPlugin : IIlfPlugin
    {
        /// <inheritdoc/>
        public virtual string IlfProvider => throw new NotImplementedException();

        /// <inheritdoc/>
        public virtual string IlfCommand => throw new NotImplementedException();

        /// <inheritdoc/>
        public virtual string IlfCommandGroup => throw new NotImplementedException();

        /// <inheritdoc/>
        public virtual string IlfVersion => throw new NotImplementedException();

        /// <inheritdoc/>
        public virtual string IlfProductId => throw new NotImplementedException();

        /// <inheritdoc/>
        public virtual bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            // Reads IlfProvider and IlfCommand, so a subclass that doesn't override both throws
            // here.
            return InlineFormGenerator.IsResponsibleIlf(parameters, editorText, IlfProvider, IlfCommand);
        }

        /// <inheritdoc/>
        public virtual List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            // A plugin must override this to supply its form fields; the base only throws.
            throw new NotImplementedException();
        }

        /// <inheritdoc/>
        public virtual InlineFormResult OnInlineFormOk()
        {
            throw new NotImplementedException();
        }
    }
}
