/*
 * Sets a product, by id, on a document given by id.
 */
using System;

namespace Brarovo.UI.Common {
  public interface IIncomingDocumentSetProduct {
    void SetProduct(Guid documentId, Guid productId);
  }
}
