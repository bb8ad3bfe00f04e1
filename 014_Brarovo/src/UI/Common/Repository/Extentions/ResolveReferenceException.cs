/*
 * Exception carrying the entity whose reference failed to resolve and the referenced entity
 * itself, so handlers can log both ids.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Repository.Extentions {

    public class ResolveReferenceException : Exception {

        public Entity Reference { get; private set; }

        public Entity Entity { get; private set; }

        public ResolveReferenceException(Entity entity, Entity reference) {
            Entity = entity;
            Reference = reference;
        }

    }

}
