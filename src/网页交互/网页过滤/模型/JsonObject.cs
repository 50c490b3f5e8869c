/*
 * Wraps one piece of JSON text and reads and edits it directly as a string, without building a
 * tree. The text is classed by its first character: { makes an object (isModel), [ an array
 * (isCollection), anything else non-empty a single "key":value pair or bare value (isValue).
 * Lookups split an object's top-level members with the inherited _GetCollection and wrap each
 * member in a new JsonObject to read its Key and Value, so each call rescans the text. Edits go
 * through Insert, which appends before the closing character or splices a new value over the old
 * one at offsets found by IndexOfKey.
 */
using System;
using System.Collections.Generic;

namespace wangpanjiexi5._0.网页交互.网页过滤.模型
{
    public class JsonObject : JsonObjectModel
    { 
        #region "内容变量"

        /// <summary>
        /// 储存原始字符
        /// </summary>
        private string rawjson;

        #endregion

        #region "属性"

        /// <summary>
        /// 是否值
        /// </summary>
        /// <returns></returns>
        public bool isValue
        {
            get
            {
                // Whitespace-only text is not a value; because isModel and isCollection test the
                // untrimmed first character, text with a space before { or [ is classed as a
                // value.
                if (rawjson.Trim() == "")
                {
                    return false;
                }
                //但凡不是数据，都不是值
                if (isModel || isCollection)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 是否Json
        /// </summary>
        /// <returns></returns>
        public bool isModel
        {
            get
            {
                if (rawjson.Trim() == "")
                {
                    return false;
                }
                // Only the opening character is checked and the rest is not validated, so "{"
                // alone or "{abc" still counts as an object.
                if (rawjson.StartsWith("{"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 是否数组
        /// </summary>
        /// <returns></returns>
        public bool isCollection
        {
            get
            {
                if (rawjson.Trim() == "")
                {
                    return false;
                }
                if (rawjson.StartsWith("["))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 总个数
        /// </summary>
        /// <returns></returns>
        public int Count
        {
            get
            {
                if (rawjson.Trim() == "")
                {
                    return 0;
                }
                // Only an object is split; an array, like a lone pair, counts as 1. Example:
                // {"a":1,"b":2} gives 2, [1,2,3] gives 1.
                if (!isModel)
                {
                    return 1;
                }
                else
                {
                    return GetCollection().Count;
                }
                
            }
        }

        /// <summary>
        /// 值-键
        /// </summary>
        /// <returns></returns>
        public string Key
        {
            get
            {
                if (isValue)
                {
                    return _GetKey(rawjson);
                }
                return null;
            }
        }

        /// <summary>
        /// 值-值
        /// </summary>
        /// <returns></returns>
        public string Value
        {
            get
            {
                if (!isValue)
                {
                    return null;
                }
                return _GetValue(rawjson);
            }
            set
            {
                // Keeps everything up to and including the first colon and replaces the rest; with
                // no colon IndexOf gives -1, the prefix is empty and the whole text becomes the
                // new value. The setter does not check isValue, so on an object it cuts at the
                // first member's colon.
                string key = rawjson.Substring(0, rawjson.IndexOf(':') + 1);
                rawjson = key + value;
            }
        }

        #endregion

        #region "构造函数"

        public JsonObject()
            : this("")
        {
        }

        public JsonObject(object rawjson)
        {
            // A null argument throws on ToString; any other object is stored as its string form,
            // so the parameterless constructor gives empty text.
            this.rawjson = rawjson.ToString();
        }
        #endregion

        #region "核心方法"

        /// <summary>
        /// 取得所有的键
        /// </summary>
        /// <returns></returns>
        public List<string> GetKeys()
        {
            if (!isModel)
            {
                return null;
            }
            List<string> keys = new List<string>();

            foreach (string item in _GetCollection(rawjson))
            {
                string key = new JsonObject(item).Key;
                // Members whose key comes back null or empty, such as an object added without a
                // key, are left out, so the list can be shorter than Count.
                if (!string.IsNullOrEmpty(key))
                {
                    keys.Add(key);
                }
            }

            return keys;
        }

        /// <summary>
        /// 是否包涵键
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            if (!isModel)
            {
                // On a lone pair this compares with its own key; on an array or bare value Key is
                // null, so only a null key matches.
                if (key == Key)
                {
                    return true;
                }
                return false;
            }
            List<string> keys = GetKeys();

            foreach (string k in keys)
            {
                if (key == k)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据"键"获得"值"
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValue(string key)
        {
            if (!isModel)
            {
                return null;
            }

            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            // The first matching member wins if a key repeats; null also comes back for non-object
            // text and for an empty key.
            foreach (string item in _GetCollection(rawjson))
            {
                JsonObject json = new JsonObject(item);
                if (json.isValue && json.Key == key)
                {
                    return json.Value;
                }
            }

            return null;
        }

        public string GetValue(int index)
        {
            if (!isModel)
            {
                // For anything but an object the index is ignored and the own value comes back,
                // which is null for an array.
                return Value;
            }
            string item = _GetCollection(rawjson)[index];
            JsonObject json = new JsonObject(item);
            // A member that is not a key/value pair, such as an object added without a key, gives
            // null rather than its text.
            if (!json.isValue)
            {
                return null;
            }
            return json.Value;
        }

        /// <summary>
        /// 根据索引得到键
        /// </summary>
        /// <param name="index"></param>
        public string GetKey(int index)
        {
            if (!isModel)
            {
                return Key;
            }
            string item = _GetCollection(rawjson)[index];
            JsonObject json = new JsonObject(item);
            if (!json.isValue)
            {
                return null;
            }
            return json.Key;
        }

        /// <summary>
        /// 根据"键"得到它的Json
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public JsonObject GetJson(string key)
        {
            if (!isModel)
            {
                return null;
            }

            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            foreach (string item in _GetCollection(rawjson))
            {
                JsonObject json = new JsonObject(item);
                if (json.isValue && json.Key == key)
                {
                    JsonObject json2 = new JsonObject(json.Value);
                    // A key whose value is not an object gives null, the same as a missing key;
                    // GetCollection(key) covers arrays and GetValue plain values.
                    if (!json2.isModel)
                    {
                        return null;
                    }
                    return json2;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据索引
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public JsonObject GetJson(int index)
        {
            if (!isModel)
            {
                return null;
            }
            string item = _GetCollection(rawjson)[index];
            // Members under two characters give null; any longer member is wrapped whether or not
            // it is itself an object.
            if (item.Length < 2)
            {
                return null;
            }
            return new JsonObject(item);
        }

        public JsonObject GetCollection(string key)
        {
            if (!isModel)
            {
                return null;
            }

            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            foreach (string item in _GetCollection(rawjson))
            {
                JsonObject json = new JsonObject(item);
                if (json.isValue && json.Key == key)
                {
                    JsonObject json2 = new JsonObject(json.Value);
                    if (!json2.isCollection)
                    {
                        return null;
                    }
                    return json2;
                }
            }
            return null;
        }

        /// <summary>
        /// 是否数组
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsCollection(string key)
        {
            if (!isModel)
            {
                return false ;
            }

            if (string.IsNullOrEmpty(key))
            {
                return false;
            }
            foreach (string item in _GetCollection(rawjson))
            {
                JsonObject json = new JsonObject(item);
                if (json.isValue && json.Key == key)
                {
                    JsonObject json2 = new JsonObject(json.Value);
                    // Only the first member with that key is looked at; a missing key and a
                    // non-array value both give false.
                    return json2.isCollection;
                }
            }
            return false;
        }

        /// <summary>
        /// 返回集合
        /// </summary>
        /// <returns></returns>
        public List<JsonObject> GetCollection()
        {
            List<JsonObject> collection = new List<JsonObject>();
            // A lone pair or bare value gives an empty list; other text is split by _GetCollection
            // and each part wrapped in a new JsonObject, so edits to the returned items do not
            // reach this text.
            if (isValue)
            {
                return collection;
            }
            foreach (string item in _GetCollection(rawjson))
            {
                collection.Add(new JsonObject(item));
            }
            return collection;
        }

        #region "键值操作"

        /// <summary>
        /// 插入一个键值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, string value)
        {            
            // A key that GetValue already finds is updated in place by Insert instead of being
            // added a second time.
            Insert(key, value, true);
        }

        /// <summary>
        /// 插一个Json对象
        /// </summary>
        /// <param name="json"></param>
        public void Add(JsonObject json)
        {
            // A null key makes Insert append the object's text as a bare member with no key and no
            // quoting.
            Insert(null, json.ToString(), true);
        }

        /// <summary>
        /// 移除指定的键值对
        /// </summary>
        /// <param name="key"></param>
        public void Remove(string key)
        {
            if (!ContainsKey(key))
            {
                return;
            }
            string value = GetValue(key);
            if (value == null)
            {
                // A null value counts as zero characters in the span worked out below.
                value = "";
            }
            // Works on the text alone. The pair is taken to start at the quoted key of the
            // top-level member and to run for key length + value length + 3 characters (two quotes
            // and the colon), and 2 more when the value is a quoted string, so the pair must be
            // written with no spaces around the colon.
            int index = IndexOfKey(key);
            string str1 = rawjson.Substring(0, index);
            index = index + key.Length + 1 + 2;
            index = index + value.Length + (rawjson[index] == '\"' ? 2 : 0);
            string str2 = rawjson.Substring(index, rawjson.Length - index);
            // Exactly one comma goes with the pair: the one after it if present, otherwise the one
            // before. Example: removing b from {"a":1,"b":2} finds b at 7, keeps {"a":1, and },
            // drops the trailing comma and gives {"a":1}.
            bool doed = true;
            if (str2.StartsWith(","))
            {
                if (doed)
                {
                    str2 = str2.Substring(1);
                    doed = false;
                }
            }
            if (str1.EndsWith(","))
            {
                if (doed)
                {
                    str1 = str1.Substring(0, str1.Length - 1);
                }
            }
            rawjson = str1 + str2;
        }

        /// <summary>
        /// 移除JSON
        /// </summary>
        /// <param name="json"></param>
        public void Remove(JsonObject json)
        {
            if (!isModel)
            {
                return;
            }

            // Matches the first place the object's text appears anywhere in this text, which may
            // be inside a nested value or a string rather than a top-level member.
            int index = rawjson.IndexOf(json.ToString());
            if (index < 0)
            {
                return;
            }
            string str1 = rawjson.Substring(0, index);
            index = index + json.ToString().Length ;
            string str2 = rawjson.Substring(index, rawjson.Length - index);
            bool doed = true;
            if (str2.StartsWith(","))
            {
                if (doed)
                {
                    str2 = str2.Substring(1);
                    doed = false;
                }
            }
            if (str1.EndsWith(","))
            {
                if (doed)
                {
                    str1 = str1.Substring(0, str1.Length - 1);
                }
            }
            rawjson = str1 + str2;
        }

        #endregion

        /// <summary>
        /// Where the quoted key of the top-level member with that key starts: one character in,
        /// past the members and commas before it.
        /// </summary>
        private int IndexOfKey(string key)
        {
            // Starts at 1 to step over the opening brace; each earlier member adds its length plus
            // one comma, so the offset lines up only when members are separated by a single comma
            // and appear exactly as _GetCollection returned them.
            int index = 1;
            foreach (string item in _GetCollection(rawjson))
            {
                if (new JsonObject(item).Key == key)
                {
                    return index + item.IndexOf("\"" + key + "\"");
                }
                index += item.Length + 1;
            }
            // Remove and the update in Insert call this only after ContainsKey succeeds, since -1
            // would make their Substring calls throw.
            return -1;
        }

        /// <summary>
        /// 重载：输出字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The current text as edited so far; Add(JsonObject) and Remove(JsonObject) work from
            // this string.
            return rawjson;
        }
        #endregion

        #region "索引器"
        public virtual object this[object key]
        {
            get
            {
                if (rawjson.Trim() == "")
                {
                    return null;
                }

                // A null key throws on GetType; keys other than int and string give null.
                if (key.GetType() == typeof(int))
                {
                    if ((int)key < 0)
                    {
                        return null;
                    }
                    if (!isModel)
                    {
                        // On anything but an object only position 0 is accepted and returns Value,
                        // which is null for an array.
                        if ((int)key == 0)
                        {
                            return Value;
                        }
                        return null;
                    }
                    // A position past the last member gives null, as a negative one does.
                    return (int)key < Count ? GetValue((int)key) : null;
                }
                else if (key.GetType() == typeof(string))
                {
                    if (!isModel)
                    {
                        // On a lone pair or bare value any string key returns its value, whether
                        // or not it matches the pair's key.
                        return Value;
                    }
                    if (!ContainsKey(key.ToString()))
                    {
                        return null;
                    }
                    return GetValue(key.ToString());
                }
                return null;
            }
            set
            {
                // Setting through the indexer updates an existing key or adds a missing one; an
                // int position is first turned into the key at that place.
                Insert(key, value, false);
            }
        }

        #endregion

        #region "自定义核心方法"

        /// <summary>
        /// 插入键值，或更新值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void Insert(object key, object value, bool add)
        {

            object tempKey = key;
            // The value as given: an existing key passes it on to the update, which quotes it itself.
            object tempValue = value;
            //插入到最后

            if (!add)
            {
                //如果当前json中，不包含任何内容
                if (rawjson.Trim() == "")
                {
                    // With no text yet the update becomes an add, which stores a lone "key":value
                    // pair without braces.
                    Insert(key, value, true);
                    return;
                }
                //索引
                if (key.GetType() == typeof(int))
                {
                    if ((int)key < 0)
                    {
                        throw new Exception("索引值为负值");
                    }
                }
                //值
                if (!isModel)
                {
                    // A lone pair has its value replaced whatever the key; an array or bare value
                    // goes through the Value setter and its first-colon rule.
                    Value = value.ToString();
                    return;
                }

                if (key.GetType() == typeof(int))
                {
                    // A member without a key gives null here, and the key.ToString() call below
                    // then throws.
                    key = GetKey((int)key);
                }
                //插
                if (!ContainsKey(key.ToString()))
                {
                    Insert(key, value, true);
                    return;
                }
                //修改
                string oldValue = GetValue(key.ToString());
                // Same offset rule as Remove: the old value starts right after "key": and spans
                // its own text length, with its quotes when it is a string. Example: setting a to
                // 22 in {"a":1} keeps {"a": (5 characters), skips 1 and appends }, giving {"a":22}.
                int index = IndexOfKey(key.ToString());
                index = index + key.ToString().Length + 1 + 2;
                string start = rawjson.Substring(0, index);
                index = index + oldValue.Length + (rawjson[index] == '\"' ? 2 : 0);
                string end = rawjson.Substring(index, rawjson.Length - index);
                // Only values that contain a comma and do not start with { or [ get quotes, so a
                // value without a comma is written exactly as given.
                if (value.ToString().IndexOf(',') > -1 && !value.ToString().StartsWith("{") && !value.ToString().StartsWith("["))
                {
                    value = "\"" + value + "\"";
                }
                rawjson = start + value + end;
            }

            if (add)
            {
                //键值对，值有空间
                if (value.ToString().IndexOf(',') > -1 && key != null && !value.ToString().StartsWith("{") && !value.ToString().StartsWith("["))
                {
                    value = "\"" + value + "\"";
                }
                // A keyed value with a comma was quoted above, as in the update; a keyless value
                // is never quoted and replaces thisJson just below.
                string thisJson = "\"" + tempKey + "\":" + value;
                //值
                if (key == null)
                {
                    thisJson = value.ToString();
                }
                //最上一层的json
                if (rawjson == "")
                {
                    // The first add into empty text stores just the pair, with no braces; braces
                    // appear when a different key is added. Example: a=1 then b=2 on new
                    // JsonObject() gives "a":1, then {"a":1}, then {"a":1,"b":2}.
                    rawjson = thisJson;
                    return;
                }

                //｛"a":1｝
                if (!isModel)
                {
                    //是添加当前节点
                    if (tempKey != null && tempKey.ToString() == Key)
                    {
                        // Adding the same key to a lone pair overwrites it. A different key wraps
                        // the pair in braces first; an array takes the new item as it is.
                        Value = value.ToString();
                        return;
                    }
                    //不是添加当前值
                    if (!isCollection)
                    {
                        // Wrapping turns the lone pair into a one-member object, so the append
                        // below treats it like any other object; an array is not wrapped and takes
                        // the new text as an element.
                        rawjson = "{" + rawjson + "}";
                    }
                }
                //｛"a":1,{"b":1}｝
                if (isModel)
                {
                    if (tempKey != null && GetValue(tempKey.ToString()) != null)
                    {
                        Insert(tempKey, tempValue, false);
                        return;
                    }
                }
                // No comma is added while the text is two characters or fewer, as in {} or [], so
                // the first member has no separator; the new text goes just before the last
                // character, which must be the closing brace or bracket. Example: {} plus "b":2
                // gives {"b":2}.
                string addString = (rawjson.Length > 2 ? "," : "") + thisJson;
                rawjson = rawjson.Insert(rawjson.Length - 1, addString);
            }
        }
        #endregion

    }
}
