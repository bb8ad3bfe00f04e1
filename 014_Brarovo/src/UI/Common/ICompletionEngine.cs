/*
 * Contracts for completion: an engine supplies a base or product-type-filtered model; combinable
 * models also test items and are disposable.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    public interface ICompletionModelEngine
    {
        ICompletionDataModel BaseModel();
        ICompletionDataModel GetFilteredModel(List<ProductType> productTypes);
    }

    public interface ICombinableDataModel : ICompletionDataModel, IDisposable
    {
        bool IsApplicable(object dataItem);
    }
}
