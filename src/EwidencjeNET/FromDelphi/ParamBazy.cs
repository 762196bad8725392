namespace EwidencjeNET.FromDelphi
{
	/// <summary>
	/// Parametry do połączenia z bazą.
	/// </summary>
	public class ParamBazy
	{
		/// <summary>
		/// Typ połączenia.
		/// </summary>
		public short Typ { get; set; }
		/// <summary>
		/// Nazwa użytkownika.
		/// </summary>
		public string LoginUzyt { get; set; }
		/// <summary>
		/// Hasło użytkownika.
		/// </summary>
		public string HasloUzyt { get; set; }
		/// <summary>
		/// Ścieżka do bazy.
		/// </summary>
		public string SciezkaDoBazy { get; set; }
		/// <summary>
		/// Czy autentykacja windowsowa.
		/// </summary>
		public bool AutentykacjaWindows { get; set; }
		/// <summary>
		/// Login do MSSQL.
		/// </summary>
		public string LoginBazy { get; set; }
		/// <summary>
		/// Hasło do MSSQL.
		/// </summary>
		public string HasloBazy { get; set; }
	}
}
