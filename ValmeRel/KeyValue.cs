namespace ValmeRel
{
    /// <summary>
    /// 字符串键值对
    /// </summary>
    public class KeyValue
    {
        public KeyValue()
        {
        }

        public KeyValue(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// 键值对
    /// </summary>
    public class KeyValue<TKey, TValue>
    {
        public KeyValue()
        {
        }

        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
