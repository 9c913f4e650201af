package com.taltanor
{
    import mx.validators.ValidationResult;
    import mx.validators.Validator;

    /**
     * A required field: its value may not be empty or blank.
     */
    public class ValidateEmpty extends Validator
    {
        override protected function doValidation(value:Object):Array
        {
            var results:Array = super.doValidation(value);
            if (required && (value == null || String(value).replace(/^\s+|\s+$/g, "") == ""))
                results.push(new ValidationResult(true, null, "requiredField", requiredFieldError));
            return results;
        }
    }
}
