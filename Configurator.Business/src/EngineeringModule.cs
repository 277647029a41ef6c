using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using enAkQMNOeibTindkDj;
using MatClass.Material;

namespace Configurator.Business
{
	/// <summary>
	/// Klasa reprezentująca moduł
	/// </summary>
	[LicenseProvider(typeof(enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa))]
	public class EngineeringModule : EngineeringElement , IMovable
	{
		/// <summary>
		/// referencja do rozdzielnicy, w której znajduje się moduł
		/// </summary>
		[Association("EngineeringDistributionBoard-EngineeringModule")]
		public EngineeringDistributionBoard DistributionBoard;
		/// <summary>
		/// Referencja do szyny głównej, w której znajduje się moduł
		/// </summary>
		[Association("EngineeringSection-EngineeringModule")]
		public EngineeringSection Section;
		/// <summary>
		/// Referencja do modułu zawierającego moduły
		/// </summary>
		[Association("EngineeringModule-EngineeringModule")]
		public EngineeringModule OwnerModule;
		/// <summary>
		/// Konstruktor inicjalizujący
		/// </summary>
		/// <param name="session">sesja</param>
		private EngineeringModule( Session session )
			: base( session )
		{
        LicenseManager.Validate( typeof( EngineeringModule ) );
        eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();
        }

		/// <summary>
		/// Metoda statyczna umożliwiająca utworzenie instancji.
		/// </summary>
		/// <param name="session">sesja</param>
		/// <returns>utworzony egzmplarz</returns>
		public static EngineeringModule Factory( Session session )
		{
			EngineeringModule module = new EngineeringModule( session );

			module.IsCreating = true;

			return module;
		}
		/// <summary>
		/// Metoda umożliwiająca dodawanie elementu do modułu
		/// </summary>
		/// <param name="element">element</param>
		/// <returns>Czy udało się dodać</returns>
		public bool Add( EngineeringElement element )
		{
			if( element == null )
				return false;

			if( element is EngineeringMainBusbar )
				return Add( element as EngineeringMainBusbar );

			return false;
		}
		/// <summary>
		/// Lista zawieranych modułów
		/// </summary>
		[Association("EngineeringModule-EngineeringModule")]
		public EngineeringElementCollection<EngineeringModule> SubModules
		{
			get
			{
                return (EngineeringElementCollection<EngineeringModule>)this.GetCollection<EngineeringModule>(eNIdU1fskLnTOdi2eq.esMf7wiKr(67844));
			}
		}
		/// <summary>
		/// Lista wszystkich modułów w danym obiekcie, tzn. zawieranych modułów
		/// lista zawierająca referencje do wszystkich modułów zawierających moduł
		/// </summary>
		public override EngineeringElementCollection<EngineeringModule> GetModules()
		{
			return SubModules;
		}
		/// <summary>
		/// Metoda zwracająca obiekt zawierający moduły
		/// </summary>
		/// <returns></returns>
		public EngineeringElement GetModulesOwner()
		{
			if( Section != null )
				return Section;
			
			if( OwnerModule != null )
				return OwnerModule;
			
			return null;
		}
		/// <summary>
		/// Metoda umożliwiająca dodanie modułu
		/// </summary>
		/// <param name="module">moduł</param>
		/// <returns>Czy udało się dodać</returns>
		public bool Add( EngineeringModule module )
		{
			try
			{
				SubModules.Add( module );
				module.OwnerModule = this;
				module.Save();
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Lista szyn głównych
		/// </summary>
		[Association("EngineeringMainBusbar-EngineeringModule"), Aggregated]
		public EngineeringElementCollection<EngineeringMainBusbar> MainBusbars
		{
			get
			{
				return (EngineeringElementCollection<EngineeringMainBusbar>)this.GetCollection<EngineeringMainBusbar>(eNIdU1fskLnTOdi2eq.esMf7wiKr(67868));
			}
		}
		/// <summary>
		/// Metoda umożliwiająca dodawanie szyny głównej
		/// </summary>
		/// <param name="mainBusbar">szyna główna</param>
		/// <returns>Czy udało się dodać</returns>
		public bool Add( EngineeringMainBusbar mainBusbar )
		{
			try
			{
				MainBusbars.Add( mainBusbar );
				mainBusbar.Modules.Reload();
			}
			catch
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Zwraca szynę główną.
		/// </summary>
		public EngineeringMainBusbar MainBusbar
		{
			get
			{
				if( MainBusbars.Count == 0 )
					return null;
					
				return (EngineeringMainBusbar)MainBusbars[0];
			}

		}
		/// <summary>
		/// Zwraca lokalizację w sekcji.
		/// </summary>
		public override int Location
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Tekstowy opis położenia modułu w obiekcie zawierającym moduły.
		/// </summary>
		private string LocationString
		{
			get
			{
				EngineeringElement owner = GetModulesOwner();
				if( owner == null )
					return eNIdU1fskLnTOdi2eq.esMf7wiKr(67894);

				// A description supplied by the owner's picture takes priority; an empty one falls
				// through to the computed labels.
				if( owner.Picture != null )
				{
					string description = owner.Picture.GetLocationDescription( this );
					if( !string.IsNullOrEmpty( description ) )
						return description;
				}

				// When the system has pictures, the persisted Position is used as the label
				// instead of any computed geometry.
				if( EngineeringSystem.HasPictures )
					return Position.ToString();

				if( IsSystem( eNIdU1fskLnTOdi2eq.esMf7wiKr(67902) ) )
				{
					// Worked example for the field label: with a height of 310, units = (int)(310
					// / 25) = 12, field = 12 / 5 = 2, rest = 2, so the field becomes 3 and the
					// label joins the padded field text with the rest digit.
					float height = A.Y - ConFixConsts.Get( SystemName, eNIdU1fskLnTOdi2eq.esMf7wiKr(67916) ) - ConFixConsts.Get( SystemName, eNIdU1fskLnTOdi2eq.esMf7wiKr(67980) ) + A.Dy;
					float x = A.X;
					// Integer truncation drops any part of a 25 unit step, so a height of 124
					// gives 4 units, not 5.
					int units = (int)( height / 25f );
					int @field = units / 5;
					int rest = units % 5;
					// A partial group of five units still occupies a field, so the field number
					// rounds up whenever a remainder exists.
					if( rest > 0 )
						@field++;

					string field_text = @field.ToString();
					// Fields up to 9 get a prefix so that the field text has a fixed width for
					// one-digit numbers.
					if( @field <= 9 )
						field_text = eNIdU1fskLnTOdi2eq.esMf7wiKr(68022) + @field.ToString();

					string rest_text = string.Empty;
					// The rest digit is only appended when non-zero, so a module ending exactly on
					// a field boundary carries the field number alone.
					if( rest > 0 )
						rest_text = rest.ToString();

					string side_text = string.Empty;
					// Any positive X marks the module as placed off the left edge and appends the
					// side suffix; X of zero or less adds nothing.
					if( x > 0f )
						side_text = eNIdU1fskLnTOdi2eq.esMf7wiKr(68028);

					return field_text + rest_text + side_text;
				}

				bool horizontal = false;
				if( GetBuildDir() == Area_Build_Dir.From_Left || GetBuildDir() == Area_Build_Dir.From_Right )
					horizontal = true;

				if( horizontal )
				{
					float x = A.X - ConFixConsts.Get( SystemName, eNIdU1fskLnTOdi2eq.esMf7wiKr(68034) );
					// Columns are counted from 1: an offset of 0 to 24.99 is column 1, 25 is
					// column 2, so x = 60 gives (int)(2.4) + 1 = 3.
					int column = (int)( x / 25f ) + 1;
					string column_text = column.ToString();
					if( column <= 9 )
						column_text = eNIdU1fskLnTOdi2eq.esMf7wiKr(68076) + column.ToString();

					return column_text + eNIdU1fskLnTOdi2eq.esMf7wiKr(68082);
				}

				float y = A.Y - ConFixConsts.Get( SystemName, eNIdU1fskLnTOdi2eq.esMf7wiKr(68088) ) - ConFixConsts.Get( SystemName, eNIdU1fskLnTOdi2eq.esMf7wiKr(68152) ) + A.Dy;
				// Unlike the column label, rows are counted from 0 and use the bottom edge (Y plus
				// Dy), so y = 60 gives row 2.
				int row = (int)( y / 25f );
				string row_text = row.ToString();
				if( row <= 9 )
					row_text = eNIdU1fskLnTOdi2eq.esMf7wiKr(68194) + row.ToString();

				return row_text;
			}
		}
		/// <summary>
		/// Opis położenia modułu wraz z położeniem obiektu zawierającego moduły.
		/// </summary>
		public override string LocationDescription
		{
			get
			{
				EngineeringElement owner = GetModulesOwner();
				if( owner == null )
					return LocationString;

				return string.Format( eNIdU1fskLnTOdi2eq.esMf7wiKr(68200), owner.LocationDescription, LocationString );
			}
		}
		/// <summary>
		/// Krótki opis położenia modułu.
		/// </summary>
		public override string ShortLocationDescription
		{
			get
			{
				return eNIdU1fskLnTOdi2eq.esMf7wiKr(68218) + LocationString;
			}
		}
		/// <summary>
		/// Zwraca element, o ile nie jest to ten sam moduł.
		/// </summary>
		/// <param name="element">element</param>
		/// <returns>element lub <c>null</c></returns>
		private EngineeringElement ExcludeSelf( EngineeringElement element )
		{
			// Comparison of Id ignores case, so ids differing only in letter case count as the
			// same module.
			if( string.Compare( element.Id, Id, true ) == 0 )
				return null;

			return element;
		}
		/// <summary>
		/// Element położony po lewej stronie.
		/// </summary>
		public override EngineeringElement Left
		{
			get
			{
				// A module attached directly to a board or busbar is ordered by collection order,
				// so Left and Above, and Right and Below, return the same neighbour there.
				if( DistributionBoard != null )
					return DistributionBoard.Modules.GetPredecessor( this );

				if( MainBusbar != null )
					return MainBusbar.Modules.GetPredecessor( this );

				if( GetModulesOwner() != null )
				{
					// The spatial index is used to pick from GetSortedList, so both lists must
					// list modules in the same order for the index to match.
					ArrayList module_areas = GetModulesOwner().GetModuleAreas();
					int index = A.GetSpatiallyNextAreaIndexFromAreas( module_areas, Area_Spatial_Relation.Left );
					if( index >= 0 )
					{
						EngineeringElement neighbour = (EngineeringElement)GetModulesOwner().GetModules().GetSortedList()[index];
						// The spatial search can return this module's own area; ExcludeSelf turns
						// that into null so the move commands stay disabled.
						return ExcludeSelf( neighbour );
					}
				}

				return null;
			}
		}
		/// <summary>
		/// Element położony po prawej stronie.
		/// </summary>
		public override EngineeringElement Right
		{
			get
			{
				if( DistributionBoard != null )
					return DistributionBoard.Modules.GetSuccessor( this );

				if( MainBusbar != null )
					return MainBusbar.Modules.GetSuccessor( this );

				if( GetModulesOwner() != null )
				{
					ArrayList module_areas = GetModulesOwner().GetModuleAreas();
					int index = A.GetSpatiallyNextAreaIndexFromAreas( module_areas, Area_Spatial_Relation.Right );
					if( index >= 0 )
					{
						EngineeringElement neighbour = (EngineeringElement)GetModulesOwner().GetModules().GetSortedList()[index];
						return ExcludeSelf( neighbour );
					}
				}

				return null;
			}
		}
		/// <summary>
		/// Element położony powyżej.
		/// </summary>
		public override EngineeringElement Above
		{
			get
			{
				if( DistributionBoard != null )
					return DistributionBoard.Modules.GetPredecessor( this );

				if( MainBusbar != null )
					return MainBusbar.Modules.GetPredecessor( this );

				// Above and Below also consult the section collection, whereas Left and Right skip
				// it and fall back to the spatial search.
				if( Section != null )
					return Section.Modules.GetPredecessor( this );

				if( GetModulesOwner() != null )
				{
					ArrayList module_areas = GetModulesOwner().GetModuleAreas();
					int index = A.GetSpatiallyNextAreaIndexFromAreas( module_areas, Area_Spatial_Relation.Above );
					if( index >= 0 )
					{
						EngineeringElement neighbour = (EngineeringElement)GetModulesOwner().GetModules().GetSortedList()[index];
						return ExcludeSelf( neighbour );
					}
				}

				return null;
			}
		}
		/// <summary>
		/// Element położony poniżej.
		/// </summary>
		public override EngineeringElement Below
		{
			get
			{
				if( DistributionBoard != null )
					return DistributionBoard.Modules.GetSuccessor( this );

				if( MainBusbar != null )
					return MainBusbar.Modules.GetSuccessor( this );

				if( Section != null )
					return Section.Modules.GetSuccessor( this );

				if( GetModulesOwner() != null )
				{
					ArrayList module_areas = GetModulesOwner().GetModuleAreas();
					int index = A.GetSpatiallyNextAreaIndexFromAreas( module_areas, Area_Spatial_Relation.Below );
					if( index >= 0 )
					{
						EngineeringElement neighbour = (EngineeringElement)GetModulesOwner().GetModules().GetSortedList()[index];
						return ExcludeSelf( neighbour );
					}
				}

				return null;
			}
		}
		/// <summary>
		/// Czy można przesunąć moduł w górę.
		/// </summary>
		public bool MoveUpEnabled
		{
			get
			{
				if( Above == null )
					return false;

				return true;
			}
		}
		/// <summary>
		/// Czy można przesunąć moduł w dół.
		/// </summary>
		public bool MoveDownEnabled
		{
			get
			{
				if( Below == null )
					return false;

				return true;
			}
		}
		/// <summary>
		/// Czy można przesunąć moduł w lewo.
		/// </summary>
		public bool MoveLeftEnabled
		{
			get
			{
				if( Left == null )
					return false;

				return true;
			}
		}
		/// <summary>
		/// Czy można przesunąć moduł w prawo.
		/// </summary>
		public bool MoveRightEnabled
		{
			get
			{
				if( Right == null )
					return false;

				return true;
			}
		}
		/// <summary>
		/// Przesuwa moduł w górę.
		/// </summary>
		/// <returns>czy udało się przesunąć</returns>
		public bool MoveUp()
		{
			if( !MoveUpEnabled )
				return false;

			return MoveBefore( Above );
		}
		/// <summary>
		/// Przesuwa moduł w dół.
		/// </summary>
		/// <returns>czy udało się przesunąć</returns>
		public bool MoveDown()
		{
			if( !MoveDownEnabled )
				return false;

			return MoveAfter( Below );
		}
		/// <summary>
		/// Przesuwa moduł w prawo.
		/// </summary>
		/// <returns>czy udało się przesunąć</returns>
		public bool MoveRight()
		{
			if( !MoveRightEnabled )
				return false;

			return MoveAfter( Right );
		}
		/// <summary>
		/// Przesuwa moduł w lewo.
		/// </summary>
		/// <returns>czy udało się przesunąć</returns>
		public bool MoveLeft()
		{
			if( !MoveLeftEnabled )
				return false;

			return MoveBefore( Left );
		}
		/// <summary>
		/// Przyjmuje wizytatora.
		/// </summary>
		/// <param name="visitor">wizytator</param>
		public override void AcceptVisitor( IVisitor visitor )
		{
			visitor.Visit( this );
		}

		/// <summary>
		/// Pole przechowujące dane okrywające, utworzone w wyniku metody <see cref="CreateCovers"/>, w której można dodać elementy
		/// przechowywane w tym polu, a które są aktualizowane za pomocą metody <see cref="UpdateCovers"/>.
		/// </summary>
		private ArrayList covers = null;
		/// <summary>
		/// Właściwość przechowująca piszcza do danych okrywających.
		/// </summary>
		[NonPersistent]
		public ArrayList Covers
		{
			get
			{
				// Covers are built lazily on first read; the field is assigned before the calls
				// because CreateCovers and UpdateCovers read Covers again and would recurse while
				// it is still null.
				if( covers == null )
				{
					covers = new ArrayList();
					CreateCovers();
					UpdateCovers();
				}
				return covers;
			}

		}
		/// <summary>
		/// Metoda tworzy dane okrywające. 
		/// </summary>
		public void CreateCovers()
		{
			Covers.Clear();
		}
		/// <summary>
		/// Metoda uaktualniająca dane okrywające.
		/// </summary>
		public void UpdateCovers()
		{
            // Covers are only computed for one print name; for any other the list keeps whatever
            // it held before.
            if (eNIdU1fskLnTOdi2eq.esMf7wiKr(67712) != PrintName)
                return;
			Covers.Clear();

			if( IsSystem( eNIdU1fskLnTOdi2eq.esMf7wiKr(68226) ) )
			{
				// BLIND DLA RAMPY SKRAJNEJ
				if( IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68240) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68262) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68290) ) )
				{
					Cover cover = new Cover( Session, Cover_Type.PowerBlind, 1 );
					Covers.Add( cover );
					cover.A = new Area( Session, A );
					// Each cover plate sits on the front face of the module: its Z is the module
					// depth and its own depth is zero.
					cover.A.Z = A.Dz;
					cover.A.Dz = 0f;
				}
				else
				// BLIND DLA CALEJ RAMPY
				if( IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68328) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68364) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68378) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68386) ) )
				{
					Cover cover = new Cover( Session, Cover_Type.Blind, 1 );
					Covers.Add( cover );
					cover.A = new Area( Session, A );
					cover.A.Z = A.Dz;
					cover.A.Dz = 0f;
				}
				else
				// SIDLADLA RAMPY FDO
				if( IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(68418) ) )
				{
					// This branch only handles heights of exactly 125 or 250; other heights leave
					// the list empty. UpdateArea snaps one unit to those two values.
					if( A.Dy == 125f )
					{
						Cover cover = new Cover( Session, Cover_Type.Blind, 1 );
						Covers.Add( cover );
						cover.A = new Area( Session, A );
						cover.A.Z = A.Dz;
						// For a height of 125 the blind fills the height minus the channel offset
						// strip, and the compensation blind fills the strip above it, so their
						// heights add up to the module height.
						cover.A.Dy = A.Dy - ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68430));
						cover.A.Dz = 0f;

						// ODSADZKA KANALU
						cover = new Cover( Session, Cover_Type.SSKLCompensBlind, 2 );
						Covers.Add( cover );
						cover.A = new Area( Session, A );
						cover.A.Y += A.Dy - ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68478));
						cover.A.Z = A.Dz;
						cover.A.Dy = ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68526));
						cover.A.Dz = 0f;
					}
					else
						if( A.Dy == 250f )
						{
							// ODSADZKA KANALU
							Cover cover = new Cover( Session, Cover_Type.SSKLCompensBlind, 1 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							cover.A.Z = A.Dz;
							cover.A.Dy = ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68574));
							cover.A.Dz = 0f;

							cover = new Cover( Session, Cover_Type.Blind, 2 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							// For a height of 250 the blind sits between two offset strips of
							// equal height, one at the top and one at the bottom, hence the height
							// minus twice the strip.
							cover.A.Y += ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68622));
							cover.A.Z = A.Dz;
							cover.A.Dy = A.Dy - 2f * ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68670));
							cover.A.Dz = 0f;

							// ODSADZKA KANALU
							cover = new Cover( Session, Cover_Type.SSKLCompensBlind, 3 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							cover.A.Y += A.Dy - ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68718));
							cover.A.Z = A.Dz;
							cover.A.Dy = ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68766));
							cover.A.Dz = 0f;
						}
				}
			}
			else
				if( IsSystem( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68814) ) )
				{
					if( IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68832) ) || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68858) ) || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68890) ) )
					{
						float distance = PrivaRen_Const.const_constr_height;
						
						if( CheckCondition( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68922) ) || CheckCondition( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(68964) ) )
						{
							Cover cover = new Cover( Session, Cover_Type.PowerBlind, 1 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							// When split, the module width is halved and the second plate starts
							// where the first ends, so the two plates cover the full width side by
							// side.
							cover.A.Dx = cover.A.Dx / 2;
							// Power blinds extend half the construction height above and below the
							// module, growing the height by the full distance while staying
							// centred.
							cover.A.Y = cover.A.Y - distance / 2;
							cover.A.Dy = cover.A.Dy + distance;
							cover.A.Z = A.Dz;
							cover.A.Dz = 0f;

							Cover cover2 = new Cover( Session, Cover_Type.PowerBlind, 2 );
							Covers.Add( cover2 );
							cover2.A = new Area( Session, A );
							cover2.A.Dx = cover2.A.Dx / 2;
							cover2.A.X = cover2.A.X + cover.A.Dx;
							cover2.A.Y = cover2.A.Y - distance / 2;
							cover2.A.Dy = cover2.A.Dy + distance;
							cover2.A.Z = A.Dz;
							cover2.A.Dz = 0f;
						}
						else
						{
							Cover cover = new Cover( Session, Cover_Type.PowerBlind, 1 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							cover.A.Y = cover.A.Y - distance / 2;
							cover.A.Dy = cover.A.Dy + distance;
							cover.A.Z = A.Dz;
							cover.A.Dz = 0f;
						}


					}
					else
						if( CheckCondition( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69006) ) || CheckCondition( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69046) ) )
						{
							Cover cover = new Cover( Session, Cover_Type.Blind, 1 );
							Covers.Add( cover );
							cover.A = new Area( Session, A );
							cover.A.Z = A.Dz;
							cover.A.Dz = 0f;
						}
						else
							if( IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69098) )  || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69120) ) || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69140) ) || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69190) ) || IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69226) ) )
							{
								Cover cover = new Cover( Session, Cover_Type.Blind, 1 );
								Covers.Add( cover );
								cover.A = new Area( Session, A );
								cover.A.Z = A.Dz;
								cover.A.Dz = 0f;
							}
				}
		}
		/// <summary>
		/// Metoda umożliwiająca uaktualnienie obszaru modułu.
		/// </summary>
		/// <returns>Czy nastąpiła zmiana obszaru</returns>
		public override bool UpdateArea()
		{
			Area oldArea = new Area( Session, A );

			// Width and height are each taken from the first present of two properties; when
			// neither is present the existing value is kept.
			EngineeringProperty prop = Properties[eNIdU1fskLnTOdi2eq.esMf7wiKr(69274)];
			if( prop != null )
				A.Dx = prop.FloatValue;
			else
			{
				prop = Properties[eNIdU1fskLnTOdi2eq.esMf7wiKr(69288)];
				if( prop != null )
					A.Dx = prop.FloatValue;
			}

			prop = Properties[eNIdU1fskLnTOdi2eq.esMf7wiKr(69314)];
			if( prop != null )
				A.Dy = prop.FloatValue;
			else
			{
				prop = Properties[eNIdU1fskLnTOdi2eq.esMf7wiKr(69338)];
				if( prop != null )
					A.Dy = prop.FloatValue;
				else
					if( IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69366) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69388) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69426) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69454) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69480) ) || IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69512) ) )
					{
						A.Dy = ConFixConsts.Get( SystemName, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69544));
					}

			}
			// This unit is snapped to one of two heights: anything up to 125 becomes 125, anything
			// above becomes 250.
			if( IsSystemUnit( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69590) ) )
				if( A.Dy <= 125 )
					A.Dy = 125f;
				else
					A.Dy = 250f;

            EngineeringProperty property_poziomy = this.Properties[enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69602)];
            // A present horizontal flag set to false swaps width and height; a missing property
            // leaves the orientation as computed.
            if (property_poziomy != null && !property_poziomy.BoolValue)
			{
				float temp = A.Dy;
				A.Dy = A.Dx;
				A.Dx = temp;
			}

			// Function areas and covers are rebuilt after the final size and orientation are set,
			// since both copy A.
			UpdateFunctionAreas();

			UpdateCovers();
			AreaUpdated();

			// Only a change in width or height counts as a change; a shift of position alone
			// returns false.
			return !oldArea.SameWidthAndHeight( A ) ;
		}
		/// <summary>
		/// Metoda wywoływana w momencie zmiany obszaru. Metoda musi uaktualnić obszary funkcjanlne modułu.
		/// </summary>
		public override void UpdateAreasToBottom()
		{
			UpdateArea();
			// Submodules are updated before this module's module areas so the layout uses their
			// new sizes.
			foreach( EngineeringModule subModule in SubModules.GetSortedList() )
			{
				subModule.UpdateAreasToBottom();
			}

			int temp = 0;
			UpdateModuleAreas( ref temp );
		}
		/// <summary>
		/// Metoda wywoływana w momencie zmiany obszaru wewnątrz podrzędnego elenetu. Metoda powinna uaktualnić obszary funkcjanlne modułu.
		/// </summary>
		public override void UpdateAreasToTop()
		{
			UpdateArea();
		}
		/// <summary>
		/// Metoda wywoływana po wstawieniu elementu.
		/// </summary>
		public override void UpdateAreasAfterInsert()
		{
			EngineeringElement owner_module = GetModulesOwner();
			if( owner_module == null )
				return;

			if( !owner_module.CheckBuildInAreas )
				return;

			int first_error = 0;
			// When the owner's module areas no longer fit, the modules from the first failing
			// index onward are built in again.
			if( owner_module.UpdateModuleAreas( ref first_error ) )
				return;

			GetModulesOwner().NewBuidInModules( first_error );
        }

        /// <summary>
        /// Metoda wywoływana po usunięciu elementu.
        /// </summary>
        /// <param name="old_parent">stary rodzic.</param>
        /// <param name="old_position">stara pozycja.</param>
        public override void UpdateAreasAfterRemove( EngineeringElement old_parent, int old_position )
        {
            if( old_parent != null )
            {
                int first_error = 0;
                old_parent.UpdateModuleAreas( ref first_error );
            }
        }
        /// <summary>
        /// Metoda wywoływana po przeniesieniu elementu.
        /// </summary>
        /// <param name="old_parent">stary rodzic.</param>
        /// <param name="old_position">stara pozycja.</param>
        public override void UpdateAreasAfterMove( EngineeringElement old_parent, int old_position )
        {
            // A move is handled as a removal from the old parent followed by an insertion into the
            // current one.
            UpdateAreasAfterRemove( old_parent, old_position );
            UpdateAreasAfterInsert();
        }

        /// <summary>
        /// Metoda wywoływana po zmianie wartości własności
        /// </summary>
        public override void UpdateAfterPropertyValueChanged()
        {
            // The flag is ORed so that a change detected earlier is not lost when a later update
            // finds none; it is cleared only after rules are checked.
            Area_changed = UpdateArea() || Area_changed;
        }

        /// <summary>
        /// Metoda wywoływana po sprawdzeniu reguł
        /// </summary>
        public override void UpdateAfterCheckRules()
        {
            // Rule follow-up only runs for one print name and only after an area change, and the
            // owner is rearranged before this module's own contents.
            if( eNIdU1fskLnTOdi2eq.esMf7wiKr(67712) == PrintName && Area_changed )
            {
                EngineeringElement owner = GetModulesOwner();
                if( owner != null )
                {
                    owner.CheckRules();
                    int first_error = 0;
                    if( !owner.UpdateModuleAreas( ref first_error ) )
                        owner.NewBuidInModules( first_error );
                }
                if( Property_changed || Area_changed )
                {
                    int first_error = 0;
                    if( !UpdateModuleAreas( ref first_error ) )
                        NewBuidInModules( first_error );
                }

                if( GetProject() != null )
                    GetProject().OnInProjectAreaChanged( this, new EngineeringElementInProjectAreaChangedEventArgs(this) );

                // Clearing the flag last ensures a pending change is reported once, after the
                // owner and submodules have been rearranged.
                Area_changed = false;
            }
        }

        /// <summary>
        /// Metoda zwracająca kierunek budowania.
        /// </summary>
        /// <returns>kierunek budowania.</returns>
        public override Area_Build_Dir GetBuildDir()
        {
            Area_Build_Dir dir = Area_Build_Dir.From_Top;
            if( GetModulesOwner() != null )
                dir = GetModulesOwner().GetBuildDir();

            return dir;
        }

        /// <summary>
        /// Metoda sprawdza, czy przesunięcie elementu nie spowoduje niedopuszczalnego przesunięcia.
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="target_element">element, za którym ma zostać wstawiony.</param>
        /// <param name="before">pozycja poprzednia w stosunku do wstawianego elementu.</param>
        /// <returns>czy udało się przesunąć.</returns>
        public override bool CheckMoveArea( EngineeringElement element, EngineeringElement target_element, bool before )
        {
            bool result = false;
            
            ArrayList areas = GetComponentAreas();
            ArrayList module_areas = GetResetedModuleAreas( element, target_element, before, true );

            bool set_front_position = IsSystem( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69642) );

            int first_error = 0;
            result = Area.UpdateModuleAreasInCompAreas( Session, areas, module_areas, GetBuildDir(), ref first_error, set_front_position );
            return result;
        }
        /// <summary>
        /// Metoda sprawdza, czy uda się wstawić element.
        /// </summary>
        /// <param name="element">element.</param>
        /// <param name="target_element">element, za którym ma zostać wstawiony, lub <c>null</c>, gdy ma być umieszczony na pierwszym wolnym miejscu.</param>
        /// <param name="before">pozycja poprzednia w stosunku do wstawianego elementu.</param>
        /// <returns>czy udało się wstawić.</returns>
        public override bool CheckBuildInArea( EngineeringElement element, ref EngineeringElement target_element, ref bool before )
        {
            bool result = false;

            ArrayList areas = GetComponentAreas();

            // A module with no submodules accepts any new element without an area check.
            if( SubModules.Count == 0 )
                return true;

            bool set_front_position = IsSystem( enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(69660) );
            
            if( target_element == null )
            {
                Area area = new Area( Session, element.A );
                // With no target the element's area is reset and placed at the first free spot;
                // the module that follows that spot becomes the target, inserting before it.
                area.RestPosition();
                
                ArrayList module_areas = GetModuleAreas();
                
                result = area.BuildInOnFirstFreePos( Session, areas, module_areas, GetBuildDir(), set_front_position );

                if( result )
                {
                    if( module_areas.Count > 0 )
                    {
                        int temp_pos = area.GetNextAreaIndexFromAreas( module_areas, GetBuildDir() );
                        if( temp_pos >= 0 )
                        {
                            target_element = (EngineeringElement)SubModules.GetSortedList()[temp_pos];
                            before = true;
                        }
                    }
                }
            }
            else
            {
                ArrayList module_areas = GetResetedModuleAreas( element, target_element, before, false );

                int first_error = 0;
                result = Area.UpdateModuleAreasInCompAreas( Session, areas, module_areas, GetBuildDir(), ref first_error, set_front_position );
            }

            return result;
        }
        /// <summary>
        /// Metoda sprawdza, czy dany element może zawierać inne elementy.
        /// </summary>
        /// <param name="element">element.</param>
        /// <returns>czy element może zawierać.</returns>
        public override bool CheckBuildInSystemComposition( EngineeringElement element )
        {
            if( element is EngineeringComponent )
                return true;

            if( element is EngineeringModule )
                return true;

            return false;
        }
        /// <summary>
        /// Metoda zwracają pozycję, na jaką powinien zostać wstawiony element w kolekcji własności.
        /// </summary>
        /// <param name="element">element</param>
        /// <returns></returns>
        public override int GetBuildInPosition( EngineeringElement element )
        {
            // -1 is returned for other element types or when a module does not fit.
            int result = -1;
            if( element is EngineeringComponent )
                result = Components.MaxPosition + 10;

            if( element is EngineeringModule )
            {
                EngineeringElement target_element = null;
                bool before = true;
                if( CheckBuildInArea( element, ref target_element, ref before ) )
                    if( target_element != null )
                        result = target_element.Position;
                    else
                        result = SubModules.MaxPosition + 10;
            }

            return result;
        }
        /// <summary>
        /// Metoda sprawdza, czy element może być wstawiony na daną pozycję.
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="position">pozycja</param>
        public override bool CheckBuildInPosition( EngineeringElement element, int position )
        {
            if( element is EngineeringComponent )
                return true;

            if( element is EngineeringModule )
                return true;

            return false;
        }
        /// <summary>
        /// Metoda sprawdza, czy obiekt może zostać usunięty.
        /// </summary>
        /// <returns>czy udało się usunąć</returns>
        public override bool CheckDelete()
        {
            return true;
        }
        /// <summary>
        /// Metoda uaktualnia obszary funkcjonalne.
        /// </summary>
        public override void UpdateFunctionAreas()
        {
            if (eNIdU1fskLnTOdi2eq.esMf7wiKr(67712) != PrintName)
                return;

            FunctionAreas.Clear();

            if( IsSystem( eNIdU1fskLnTOdi2eq.esMf7wiKr(69678) ) && IsSystemUnit( eNIdU1fskLnTOdi2eq.esMf7wiKr(69696) ) )
            {
                FunctionAreas.Add( new FunctionArea( Session, FunctionArea_Type.Component ) );
                // Only the function area just added is adjusted; it covers the whole module in
                // local coordinates starting at 0.
                foreach( FunctionArea functionArea in FunctionAreas )
                    if( functionArea.Type == FunctionArea_Type.Component )
                        if( functionArea.Nr == 1 )
                        {
                            functionArea.A.X = 0;
                            functionArea.A.Y = 0;
                            functionArea.A.Z = 0;
                            functionArea.A.Dx = A.Dx;
                            functionArea.A.Dy = A.Dy;
                            functionArea.A.Dz = A.Dz;                           
                        }
            }
        }
        /// <summary>
        /// Metoda czyści obszary funkcjonalne modułu.
        /// </summary>
        public override void CreateFunctionAreas()
        {
            FunctionAreas.Clear();
        }

        public void GetAllNames(Dictionary<string, string> names)
        {
            foreach (EngineeringComponent component in this.Components)
            {
                // Duplicate component names are added once; names already in the dictionary keep
                // their value.
                if (!names.ContainsKey(component.Name))
                {
                    names.Add(component.Name, "");
                }
            }
        }
	}
}
