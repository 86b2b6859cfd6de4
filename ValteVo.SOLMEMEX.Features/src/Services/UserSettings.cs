/*
 * Persists the store code and the last screen takeover through the settings plugin, storing the
 * takeover as a JSON string.
 */
using Cheesebaron.MvxPlugins.Settings.Interfaces;

using Newtonsoft.Json;

using ValteVo.SOLMEMEX.Shared.Models;

namespace ValteVo.SOLMEMEX.Features.Services
{
	public interface IUserSettings
	{
		string StoreCode { get; set; }

		void ClearStoreCode();

		SCScreenTakeover LastScreenTakeover { get; set; }

		void ClearLastScreenTakeover();
	}

	public class UserSettings : IUserSettings
	{
		private const string StoreCodeKey = "StoreCode";
		/// <summary>
		/// The default is null, so StoreCode reads null until it is set or after ClearStoreCode.
		/// </summary>
		private const string StoreCodeDefaultValue = default(string);

		private const string LastScreenTakeoverKey = "LastScreenTakeover";

		private readonly ISettings _settings;

		public UserSettings(ISettings settings)
		{
			_settings = settings;
		}

		public string StoreCode
		{
			get { return _settings.GetValue(StoreCodeKey, StoreCodeDefaultValue); }
			set { _settings.AddOrUpdateValue(StoreCodeKey, value); }
		}

		public void ClearStoreCode()
		{
			_settings.DeleteValue(StoreCodeKey);
		}

		public SCScreenTakeover LastScreenTakeover
		{
			get
			{
				var val = _settings.GetValue(LastScreenTakeoverKey, default(string));

				// A missing or empty stored value gives null without attempting to deserialize it.
				if (string.IsNullOrEmpty(val))
				{
					return null;
				}

				return JsonConvert.DeserializeObject<SCScreenTakeover>(val);
			}
			set
			{
				// Assigning null stores the JSON text "null", which the getter deserializes back
				// to null; ClearLastScreenTakeover removes the key instead.
				var val = JsonConvert.SerializeObject(value);
				_settings.AddOrUpdateValue(LastScreenTakeoverKey, val);
			}
		}

		public void ClearLastScreenTakeover()
		{
			_settings.DeleteValue(LastScreenTakeoverKey);
		}
	}
}
