/*
 * Gives portable code Android camera and gallery access through the photo interface, registered
 * with the Xamarin.Forms dependency attribute below. Camera, Gallery and GalleryMultiple each go
 * through MainActivity's permission check and StartActivityForResult, then wrap each image as an
 * ImageSet of an EXIF-rotated Bitmap plus metadata strings for the caller's callback. Picked
 * images go to OpenFile first, which reads Drive provider streams or a path from
 * GetRealPathFromURI; when that yields no bitmap, PhotoStream decodes a temporary copy in the
 * public Documents folder. The static exifTags list is shared state: each metadata read replaces
 * it, and every ImageSet takes the list current when it is built.
 */
using AndroidX.Core.Content;
using Android;
using Java.IO;
using Android.Net;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using System;
using Android.OS;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Common.Extensions;
using System.Collections.Generic;
using BravaLin.Models.Core.Portables.MetaDataReader;
using System.Linq;
using Android.App;
using Android.Database;
using Environment = Android.OS.Environment;
using Path = System.IO.Path;
using File = Java.IO.File;
using Android.Media;
using System.IO;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Photo_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class Photo_Droid : BravaLin.Models.Core.Photo.IPhoto
    {
        // ---- attributes --------------------------------------------

        private static List<String> exifTags;

        /// <summary>
        /// Shared between Camera and its result handler. Camera overwrites this starting value with
        /// FilesDir/temp_images/photo.jpg before launching the capture, and the handler decodes
        /// from whatever path the field then holds.
        /// </summary>
        private static String TempPhotoPath = "/sdcard/BravaLin-TempPhoto.jpg";

        // ---- methods -----------------------------------------------

        public void Camera(bool cropped, Action<object> callback)
        {
            // Request code 123502 goes to MainActivity.CheckPermission. The capture starts only
            // when the callback reports true; otherwise nothing is launched and the caller's
            // callback is never invoked.
            MainActivity.Current.CheckPermission(123502, (s) =>
            {
                if (s)
                {
                    // The capture is written under the app's private files directory, in a
                    // temp_images folder that Mkdirs creates on first use.
                    var dir = new File(MainActivity.Current.FilesDir, "temp_images");

                    if (!dir.Exists())
                    {
                        dir.Mkdirs();
                    }

                    // The name is fixed, for example "<FilesDir>/temp_images/photo.jpg", so every
                    // capture reuses and replaces the same file.
                    TempPhotoPath = dir.Path + File.Separator + "photo.jpg";

                    var photoFile = new File(TempPhotoPath);
                    // The camera app cannot write to a private path itself, so FileProvider gives
                    // it a content URI whose authority is the package name plus ".provider".
                    Android.Net.Uri photoUri = FileProvider.GetUriForFile(MainActivity.Current, MainActivity.Current.PackageName + ".provider", photoFile);

                    var intent = new Intent(MediaStore.ActionImageCapture);
                    // Lets the receiving camera app open the content URI passed in ExtraOutput.
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    // Removing any earlier capture at the fixed path means the file present after
                    // the camera returns was written by this capture.
                    new File(TempPhotoPath).Delete();
                    // With ExtraOutput set, the camera saves the full-size image to the given URI
                    // instead of returning a thumbnail, which is why the handler below ignores the
                    // returned intent.
                    intent.PutExtra(MediaStore.ExtraOutput, photoUri);

                    // Request code 19991 is used only here. A cancelled or failed capture (any
                    // result other than Ok) ends silently without calling back.
                    MainActivity.Current.StartActivityForResult(intent, 19991, (result, data) =>
                    {
                        if (result == Result.Ok)
                        {
                            // The metadata strings are read from the saved file and replace the
                            // shared exifTags list before the pixels are decoded.
                            exifTags = new List<string>(MetaDataReader.GetMetaDataAsListString(TempPhotoPath));
                            Bitmap finalBitmap = null;
                            // Ensure EXIF rotation is applied
                            var exif = new ExifInterface(TempPhotoPath);
                            // If decoding fails, the null bitmap comes back unchanged from
                            // RotateBitmap because that method swallows its own exceptions. The
                            // caller then receives an ImageSet whose Photo is null.
                            finalBitmap = BitmapFactory.DecodeFile(TempPhotoPath);
                            // The orientation tag is lost once the pixels leave the file, so the
                            // rotation is applied to the bitmap itself to keep it upright.
                            finalBitmap = RotateBitmap(finalBitmap, exif);

                            var imageset = new ImageSet()
                            {
                                Photo = finalBitmap,
                                Info = exifTags
                            };
                            callback.Invoke(imageset);
                        }
                    });

                }
            });
        }

        /// <summary>
        /// Lets the user pick one JPEG and hands back a single ImageSet. Nothing is returned when
        /// the picker is cancelled or gives no URI.
        /// </summary>
        public void Gallery(Action<object> callback)
        {

            MainActivity.Current.CheckPermission(123508, (s) =>
            {
                // ActionOpenDocument with CategoryOpenable restricts the picker to URIs that
                // ContentResolver.OpenInputStream can open, which OpenFile and PhotoStream both
                // depend on.
                var intent = new Intent(Intent.ActionOpenDocument);
                intent.AddCategory(Intent.CategoryOpenable);
                intent.SetType("image/jpeg");

                // Request code 19992 is also used by GalleryMultiple.
                MainActivity.Current.StartActivityForResult(
                                intent,
                                19992,
                                (result, data) =>
                                {

                                    if (result == Result.Ok && data != null)
                                    {
                                        if (data.Data != null)
                                        {
                                            // OpenFile decodes, rotates and refreshes exifTags,
                                            // and returns null on any failure. The PhotoStream
                                            // fallback neither rotates nor touches exifTags, so
                                            // after it the list still holds the result of an
                                            // earlier read.
                                            var finalBitmap = OpenFile(data);
                                            if (finalBitmap == null)
                                            {
                                                if (data.Data != null)
                                                    finalBitmap = PhotoStream(data.Data);
                                            }

                                            // The set is built even when both decoders returned
                                            // null, so Photo can be null here. GalleryMultiple
                                            // instead drops such items.
                                            var imageset = new ImageSet()
                                            {
                                                Photo = finalBitmap,
                                                Info = exifTags
                                            };
                                            callback.Invoke(imageset);
                                        }

                                    }
                                });
            });
        }

        /// <summary>
        /// Fallback decoder for URIs that OpenFile cannot handle: it copies the provider's bytes
        /// into a temporary file, decodes that file, then deletes it.
        /// </summary>
        private Bitmap PhotoStream(Android.Net.Uri uri)
        {
            try
            {
                // A GUID in "N" format is 32 hex digits without hyphens, so a picked "IMG_1.jpg"
                // becomes "<32 hex digits>_IMG_1.jpg". GetExternalDocPath later strips any
                // directory parts from that name.
                string fileName = Guid.NewGuid().ToString("N") + "_" + GetFileNameFromUri(uri);

                // The name is made unique, so no existing file is read here; the copy is made
                // whenever this decode finds nothing.
                var bitmap = BitmapFactory.DecodeFile(GetExternalDocPath(fileName));

                if (bitmap == null)
                {
                    // Both usings close their streams before the second decode, so all copied
                    // bytes are written out before the file is read back.
                    using (var inputStream = MainActivity.Current.ContentResolver.OpenInputStream(uri))
                    using (var fileStream = new FileStream(GetExternalDocPath(fileName), FileMode.Create))
                    {
                        inputStream.CopyTo(fileStream);
                    }
                    bitmap = BitmapFactory.DecodeFile(GetExternalDocPath(fileName));
                }
                // The decoded bitmap is held in memory, so the temporary file is deleted whether
                // or not decoding succeeded.
                System.IO.File.Delete(GetExternalDocPath(fileName));
                return bitmap;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable provider, an unwritable Documents folder or a
                // missing name column, is reported to the caller as null.
                return null;
            }
        }

        /// <summary>
        /// Queries the provider for the display name of the content. The default "default_name.jpg"
        /// is used when there is no cursor, no row, or a null value; a missing column makes
        /// GetColumnIndexOrThrow throw, and that exception is not caught here.
        /// </summary>
        public String GetFileNameFromUri(Android.Net.Uri uri)
        {
            String displayName = null;

            String[] projection = { MediaStore.Images.ImageColumns.DisplayName };
            using (ICursor cursor = MainActivity.Current.ContentResolver.Query(uri, projection, null, null, null))
            {
                if (cursor != null && cursor.MoveToFirst())
                {
                    int columnIndex = cursor.GetColumnIndexOrThrow(MediaStore.Images.ImageColumns.DisplayName);
                    displayName = cursor.GetString(columnIndex);
                }
            }

            return displayName ?? "default_name.jpg";
        }

        /// <summary>
        /// Lets the user pick several JPEGs. The callback receives a list of ImageSets, which is
        /// empty when no item could be decoded; the callback is not invoked when the picker is
        /// cancelled.
        /// </summary>
        public void GalleryMultiple(Action<List<object>> callback)
        {

            MainActivity.Current.CheckPermission(123508, (s) =>
            {
                // SetAction further down replaces ActionPick, so the chooser is launched with
                // ActionGetContent. ExtraAllowMultiple lets the picker return several items in
                // ClipData.
                var intent = new Intent(Intent.ActionPick);
                intent.SetType("image/jpeg");
                intent.PutExtra(Intent.ExtraAllowMultiple, true);
                intent.SetAction(Intent.ActionGetContent);

                MainActivity.Current.StartActivityForResult(
                                Intent.CreateChooser(
                                    intent,
                                    "Select photo"),
                                19992,
                                (result, data) =>
                                {
                                    if (result == Result.Ok && data != null)
                                    {
                                        // Multi-selection results arrive in ClipData, while a
                                        // single pick may come only in Data, so either one is
                                        // accepted.
                                        if (data.ClipData != null || data.Data != null)
                                        {
                                            var filesList = new List<object>();

                                            var clipData = data.ClipData;

                                            // When ClipData is present, Data is ignored and each
                                            // clip item is decoded on its own.
                                            if (clipData != null)
                                            {
                                                for (int i = 0; i < clipData.ItemCount; i++)
                                                {
                                                    var uri = clipData.GetItemAt(i).Uri;

                                                    // OpenFile assigns a new list rather than filling
                                                    // the old one, so each ImageSet keeps the list that
                                                    // was current when it was built, even after later
                                                    // items reassign exifTags.
                                                    Bitmap finalBitmap = OpenFile(uri);
                                                    if (finalBitmap == null)
                                                    {
                                                        finalBitmap = PhotoStream(uri);
                                                    }

                                                    if (finalBitmap != null)
                                                    {
                                                        var imageSet = new ImageSet()
                                                        {
                                                            Photo = finalBitmap,
                                                            Info = exifTags
                                                        };
                                                        filesList.Add(imageSet);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                var uri = data.Data;
                                                Bitmap finalBitmap = OpenFile(uri);
                                                if (finalBitmap == null)
                                                {
                                                    finalBitmap = PhotoStream(uri);
                                                }

                                                if (finalBitmap != null)
                                                {
                                                    var imageSet = new ImageSet()
                                                    {
                                                        Photo = finalBitmap,
                                                        Info = exifTags
                                                    };
                                                    filesList.Add(imageSet);
                                                }
                                            }

                                            // Undecodable items were skipped above, so the list
                                            // can be shorter than the selection.
                                            callback.Invoke(filesList);
                                        }
                                    }
                                });
            });
        }

        /// <summary>
        /// Intent overload used by Gallery. It decodes data.Data, rotates the bitmap by its EXIF
        /// orientation, and replaces exifTags. A null Authority or any other exception ends in the
        /// empty catch, which returns whatever bitmap was assigned by then.
        /// </summary>
        protected Bitmap OpenFile(Intent data)
        {
            var uri = data.Data;
            Bitmap bitmap = null;

            try
            {
                ExifInterface exif = null;
                // The comparison is on the lower-cased authority. URIs from this provider have no
                // file path, so both pixels and metadata are read from provider streams.
                if (uri.Authority.ToLower() == "com.google.android.apps.docs.storage")
                {
                    var stream = Application.Context.ContentResolver.OpenInputStream(uri);
                    bitmap = BitmapFactory.DecodeStream(stream);
                    // DecodeStream consumes the stream, so EXIF and metadata are read from fresh
                    // streams.
                    using (var exifStream = Application.Context.ContentResolver.OpenInputStream(uri))
                        exif = new ExifInterface(exifStream);
                    using (var metaStream = Application.Context.ContentResolver.OpenInputStream(uri))
                        exifTags = new List<string>(MetaDataReader.GetMetaDataAsListString(metaStream));
                }
                else
                {
                    // Any other provider is resolved to a file system path. If ExifInterface or
                    // the metadata read throws after a successful decode, the catch returns the
                    // unrotated bitmap and exifTags keeps its earlier value.
                    var path = GetRealPathFromURI(uri);
                    bitmap = BitmapFactory.DecodeFile(path);
                    exif = new ExifInterface(path);
                    exifTags = new List<string>(MetaDataReader.GetMetaDataAsListString(path));
                }

                // Rotation needs both the pixels and the orientation tag. If either is missing,
                // the bitmap is returned as decoded.
                if (bitmap != null && exif != null)
                {
                    bitmap = RotateBitmap(bitmap, exif);
                }
            }
            catch (Exception ex)
            {

            }
            return bitmap;
        }

        /// <summary>
        /// Same steps as the Intent overload, but taking the URI directly. GalleryMultiple uses it
        /// for each picked item.
        /// </summary>
        protected Bitmap OpenFile(Android.Net.Uri uri)
        {
            Bitmap bitmap = null;

            try
            {
                ExifInterface exif = null;
                if (uri.Authority.ToLower() == "com.google.android.apps.docs.storage")
                {
                    var stream = Application.Context.ContentResolver.OpenInputStream(uri);
                    bitmap = BitmapFactory.DecodeStream(stream);
                    using (var exifStream = Application.Context.ContentResolver.OpenInputStream(uri))
                        exif = new ExifInterface(exifStream);
                    using (var metaStream = Application.Context.ContentResolver.OpenInputStream(uri))
                        exifTags = new List<string>(MetaDataReader.GetMetaDataAsListString(metaStream));
                }
                else
                {
                    var path = GetRealPathFromURI(uri);
                    bitmap = BitmapFactory.DecodeFile(path);
                    exif = new ExifInterface(path);
                    exifTags = new List<string>(MetaDataReader.GetMetaDataAsListString(path));
                }

                if (bitmap != null && exif != null)
                {
                    bitmap = RotateBitmap(bitmap, exif);
                }
            }
            catch (Exception ex)
            {

            }
            return bitmap;
        }

        /// <summary>
        /// Reads the EXIF orientation, treating a missing tag as Normal. Only Rotate90, Rotate180
        /// and Rotate270 build a matrix; every other value returns the bitmap untouched. For
        /// example, Rotate90 turns a 4000x3000 bitmap into 3000x4000.
        /// </summary>
        private Bitmap RotateBitmap(Bitmap bmp, ExifInterface exif)
        {

            try
            {
                var orientation = (Orientation)exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
                Matrix matrix = null;

                if (orientation == Orientation.Rotate90)
                {
                    matrix = new Matrix();
                    matrix.PostRotate(90);
                }
                else if (orientation == Orientation.Rotate180)
                {
                    matrix = new Matrix();
                    matrix.PostRotate(180);
                }
                else if (orientation == Orientation.Rotate270)
                {
                    matrix = new Matrix();
                    matrix.PostRotate(270);
                }

                if (matrix != null)
                {
                    try
                    {
                        // Passing true for the filter flag smooths the resampled pixels while they
                        // are rotated.
                        var bmRotated = Bitmap.CreateBitmap(bmp, 0, 0, bmp.Width, bmp.Height, matrix, true);
                        // The source's pixel memory is released once the rotated copy exists, so
                        // callers must use the returned bitmap. If CreateBitmap throws, the
                        // original is returned intact.
                        bmp.Recycle();
                        bmp = bmRotated;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex) { }

            return bmp;
        }


        // Returns the file system path behind a content or file uri
        public static string GetRealPathFromURI(Android.Net.Uri uri)
        {
            string path = null;

            string selection = null;
            string[] selectionArgs = null;

            // Storage access framework document URIs are first rewritten per provider. All other
            // URIs go straight to the scheme check below.
            if (DocumentsContract.IsDocumentUri(MainActivity.Current, uri))
            {
                var authority = uri.Authority.ToLower();

                if (authority == "com.android.externalstorage.documents")
                {
                    // For example, the id "primary:DCIM/a.jpg" gives ExternalStorageDirectory +
                    // "/DCIM/a.jpg", and "1234-5678:Pictures/b.jpg" gives
                    // "/storage/1234-5678/Pictures/b.jpg". These results are returned directly
                    // without any query.
                    string[] split = DocumentsContract.GetDocumentId(uri).Split(":".ToArray());
                    if (split[0].Contains("primary"))
                    {
                        if (split.Length >= 2)
                            return Environment.ExternalStorageDirectory?.ToString() + "/" + split[1];
                        else
                            return null;
                    }
                    else
                    {
                        if (split.Length >= 2)
                            return $"/storage/{split[0]}/{split[1]}";
                        else
                            return null;
                    }

                }
                else if (authority == "com.android.providers.downloads.documents")
                {
                    // The document id is converted with the ToLong extension and appended to the
                    // public downloads URI, which the content query below then reads.
                    string id = DocumentsContract.GetDocumentId(uri);
                    uri = ContentUris.WithAppendedId(
                        Android.Net.Uri.Parse("content://downloads/public_downloads"), id.ToLong());
                }
                else if (authority == "com.android.providers.media.documents")
                {
                    // For example, "image:42" switches the URI to the Images external content
                    // table and selects "_id=?" with "42". An unknown type keeps the original URI
                    // but still applies that selection.
                    string[] split = DocumentsContract.GetDocumentId(uri).Split(":".ToCharArray());
                    string type = split[0].ToLower();

                    switch (type)
                    {
                        case "image":
                            uri = MediaStore.Images.Media.ExternalContentUri;
                            break;
                        case "video":
                            uri = MediaStore.Video.Media.ExternalContentUri;
                            break;
                        case "audio":
                            uri = MediaStore.Audio.Media.ExternalContentUri;
                            break;
                        default:
                            break;
                    }
                    selection = "_id=?";
                    selectionArgs = new string[] { split[1] };
                }
            }

            // Content URIs are queried for the data column, file URIs give their path directly,
            // and any other scheme returns null.
            var urlscheme = uri.Scheme.ToLower();
            // MediaStore (and general)
            if (urlscheme == "content")
            {
                ContentResolver cr = MainActivity.Current.ContentResolver;
                if (cr != null)
                {
                    var projection = new[] { MediaStore.MediaColumns.Data };
                    try
                    {
                        // A null cursor or a failed query lands in the empty catch, leaving path
                        // null.
                        var cursor = cr.Query(uri, projection, selection, selectionArgs, null);
                        if (cursor.MoveToFirst())
                        {
                            var columnIndex = cursor.GetColumnIndexOrThrow(projection[0]);
                            path = cursor.GetString(columnIndex);
                        }
                        cursor.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else if (urlscheme == "file")
            {
                path = uri.Path;
            }
            return path;
        }

        private string GetExternalDocPath(string fileName)
        {
            // The path is rebuilt from the public Documents folder on each call. PhotoStream calls
            // this with one fixed name for the decode, the copy and the delete, so all three reach
            // the same file.
            var documentsDirectory = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDocuments);

            // Ensure the directory exists
            if (!documentsDirectory.Exists())
            {
                documentsDirectory.Mkdirs();
            }

            // Keep only the last path segment so the file stays inside the documents directory
            string name = Path.GetFileName(fileName ?? string.Empty);
            // For example, "sub/pic.jpg" gives "pic.jpg". A null or empty name, or one ending in a
            // separator, becomes empty and falls back to "default_name.jpg".
            if (string.IsNullOrEmpty(name) || name == "." || name == "..")
            {
                name = "default_name.jpg";
            }

            // Combine the directory path with the file name to get the full path
            string filePath = Path.Combine(documentsDirectory.Path, name);
            return filePath;
        }

        public void SaveToGallery(string filename, object img)
        {
            Toast.Show(MainPageView.Current, "Not yet implemented.", 2000);
        }
    }
}
