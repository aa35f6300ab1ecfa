using System;
using Newtonsoft.Json.Utilities;

namespace Newtonsoft.Json.Bson
{
    /// <summary>
    /// Represents a BSON Oid (object id).
    /// </summary>
    public class BsonObjectId
    {
        /// <summary>
        /// Gets or sets the value of the Oid.
        /// </summary>
        /// <value>The value of the Oid.</value>
        public byte[] Value { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BsonObjectId"/> class.
        /// </summary>
        /// <param name="value">The Oid value.</param>
        public BsonObjectId(byte[] value)
        {
            ValidationUtils.ArgumentNotNull(value, "value");

            // The length must be exactly 12. Both 11 and 13 bytes throw.
            if (value.Length != 12)
                throw new Exception("An ObjectId must be 12 bytes");

            // The caller's array is stored as is, so later changes to that array show through
            // Value.
            Value = value;
        }
    }
}
