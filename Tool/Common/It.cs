using System;
using JWT;
using JWT.Serializers;

namespace Tool.Common
{
    /// <summary>The JSON reader of signed tokens.</summary>
    internal class It : IJsonSerializer
    {
        /// <summary>
        /// Both directions go through this one serializer instance.
        /// </summary>
        private readonly JsonNetSerializer S = new JsonNetSerializer();

        public string Serialize(object obj) => S.Serialize(obj);

        public object Deserialize(Type type, string json) => S.Deserialize(type, json);
    }
}
