/*
 * Pairs two delegates: ConvertFromModel maps a model value to its stored form, and ConvertToModel
 * maps it back.
 */
using System;

namespace TALDANO.Utils.ValueConverters
{    
    public abstract class TALDANOValueConverter
    {
        public abstract Func<object, object> ConvertFromModel { get; }
        public abstract Func<object, object> ConvertToModel { get; }
    }
}
