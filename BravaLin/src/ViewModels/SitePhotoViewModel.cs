/*
 * Presents a SitePhoto for display. The region's file database name is used for local lookup, and
 * WikiSettings.UrlImages serves as the remote base. The local thumbnail is the bare file name and
 * the full photo sits under "photos/"; remotely, thumbnails sit under "thmb/" and photos under
 * "photos/".
 */
using System.IO;
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Databases;
using BravaLin.Views.Core;
using AiForms.Effects;
using SkiaSharp;

namespace BravaLin.ViewModels
{
  public class SitePhotoViewModel : SiteContentViewModel
  {
    private readonly Region region;
    public WebImageView img;

    public SitePhotoViewModel (SitePhoto _photo, Region _region) : base(_photo) {
      region = _region;
    }

    public SitePhoto SitePhoto { get { return (SitePhoto)content; }}

    public string LocalDB { get { return region.FileDBName; }}
    public string LocalThumb { get { return SitePhoto.File; }}
    public string LocalPhoto { get { return "photos/" + SitePhoto.File; }}
    /// <summary>
    /// True when the inherited Id is above zero.
    /// </summary>
    public bool PhotoCache { get { return Id > 0; }}

    public string RemoteThumb { get { return WikiSettings.UrlImages + "thmb/" + SitePhoto.File; }}
    public string RemotePhoto { get { return WikiSettings.UrlImages + "photos/" + SitePhoto.File; }}

    public string Text { get { return SitePhoto.Text; }}
    public bool HasText { get { return SitePhoto.Text.Length > 0; }}

    /// <summary>
    /// Re-raises only the caption properties; the image paths are not re-notified.
    /// </summary>
    public void RefreshContent () {
      OnPropertyChanged("Text");
      OnPropertyChanged("HasText");
    }
  }
}
