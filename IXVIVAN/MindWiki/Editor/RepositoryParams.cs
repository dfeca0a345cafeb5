/*
 * Holds a save location type plus named parameter values of any type.
 */
using System.Collections.Generic;

namespace IXVIVAN.MindWiki.Editor
{
	public class RepositoryParams
	{
		Dictionary<string, object> mParams = new Dictionary<string, object>();
		SaveLocation mType;
		public SaveLocation Type
		{
			get{
				return mType;
			}set{
				mType = value;
			}
		}

		public Dictionary<string, object>.KeyCollection Keys
		{
			get{
				return mParams.Keys;
			}
		}

		public RepositoryParams(SaveLocation type){
			mType = type;
		}

		/// <summary>
		/// Throws on a duplicate key, as Dictionary.Add does; use Update to overwrite a value.
		/// </summary>
		public void Add(string key, object value){
			mParams.Add(key, value);
		}

		public bool ContainsKey(string key){
			return mParams.ContainsKey(key);
		}

		/// <summary>
		/// The indexer throws KeyNotFoundException for a missing key. GetBooleanValue also throws
		/// when the stored value is not a bool, while GetStringValue returns null for a value that
		/// is not a string.
		/// </summary>
		public object GetValue(string key){
			return mParams[key];
		}

		public string GetStringValue(string key){
			return mParams[key] as string;
		}

		public bool GetBooleanValue(string key){
			return (bool)mParams[key];
		}

		public void Clear(){
			mParams.Clear();
		}

		/// <summary>
		/// Takes the other instance's type and overwrites or adds each of its keys; keys that exist
		/// only here are kept.
		/// </summary>
		public void UpdateFrom(RepositoryParams rp){
			mType = rp.Type;
			foreach(string eachKey in rp.Keys){
				if(mParams.ContainsKey(eachKey)){
					mParams.Remove(eachKey);
				}
				mParams.Add(eachKey, rp.GetValue(eachKey));
			}
		}

		public void Update(string key, object value){
			if(mParams.ContainsKey(key)){
				mParams.Remove(key);
				Add(key, value);
			}else{
				Add(key, value);
			}
		}
	}
}
