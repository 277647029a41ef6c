/*
 * Draws a mounting area as one semi-transparent green rectangle with a 3-unit green outline, and
 * keeps that rectangle's width and height matched to the AreaWidth and AreaHeight properties. The
 * constructor checks the license, sets both sizes to 200 and then builds the rectangle in Init, so
 * the rectangle exists before any size setter can reach it. Each size setter writes its field and
 * then copies both fields onto the rectangle.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using System.Data.SqlClient;
using Belvefen.Drawing.Styles;
using System.Drawing;
using System.ComponentModel;

namespace Configurator.Business.AssemblyPlan {
  /// <summary>
  /// 
  /// </summary>
  [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
  public class MountingAreaPicture : Belvefen.Drawing.Picture {

    #region Fields
    private float areaWidth;
    private float areaHeight;
    private Belvefen.Drawing.Rectangle rectangleArea;
    #endregion Fields

    #region Constructors
    /// <summary>
    /// 
    /// </summary>
    public MountingAreaPicture() {
      // Validate throws when no valid license is granted; the returned license is only needed for
      // the check and is released at once.
      License license = LicenseManager.Validate(typeof(MountingAreaPicture), this);
      if (license != null) license.Dispose();

      areaWidth = 200f;
      areaHeight = 200f;

      Init();
    }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// 
    /// </summary>
    public float AreaWidth {
      get { return areaWidth; }
      set { 
        areaWidth = value;
        OnAreaSizePropertyChanged();
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public float AreaHeight {
      get { return areaHeight; }
      set { 
        areaHeight = value;
        OnAreaSizePropertyChanged();
      }
    }
    #endregion Properties

    #region Methods
    /// <summary>
    /// Copies both stored sizes, not just the one that changed, so the rectangle always matches the
    /// pair of fields.
    /// </summary>
    private void OnAreaSizePropertyChanged() {
      this.rectangleArea.Width = AreaWidth;
      this.rectangleArea.Height = AreaHeight;
    }

    /// <summary>
    /// 
    /// </summary>
    private void Init() {
      Belvefen.Drawing.Styles.Stroke stroke = new Belvefen.Drawing.Styles.Stroke(Color.FromArgb(178, 0, 255, 0));
      rectangleArea = new Belvefen.Drawing.Rectangle();
      ((ISupportInitialize)this).BeginInit();
      rectangleArea.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(77, 50, 205, 50));
      rectangleArea.Location = new Vector(0f, 0f);
      rectangleArea.Size = new FSize(200f, 200f);
      stroke.Width = 3f;
      rectangleArea.Stroke = stroke;
      Elements.AddRange(new Element[] { rectangleArea });
      ((ISupportInitialize)this).EndInit();
    }
    #endregion Methods
  }
}
