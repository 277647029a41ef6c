namespace Configurator.Business {
	/// <summary>
	/// содержит метод расширения string.Substring, который не возвращает ошибку при некоректных индексах
	/// </summary>
	public static class Strings {
		public const string STR_IM_SECURE_COLUMN = "The value lies beyond column 255 and cannot be shown in all Excel versions.";
		
		public static string TrySubstring(this string str, int startIndex, int length) {

			if(string.IsNullOrEmpty(str)) return string.Empty;

			if(str.Length <= startIndex) {
				return string.Empty;
			}
			
			// если нарушены границы по длинне
			if(str.Length < startIndex + length) length = str.Length - startIndex;

			return str.Substring(startIndex, length);
		}
	}
}
