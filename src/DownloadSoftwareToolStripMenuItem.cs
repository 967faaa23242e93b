/*
 * Builds a two-level menu of downloadable applications. A fixed list of category names and a flat
 * list of entries, split into groups by "-" separator entries, become one submenu per category,
 * and each submenu's items open a web address when clicked. The constructor fills both lists
 * through AddApp and then walks them in step, so the Nth separator-delimited group lands under the
 * Nth category name. Each leaf item carries its target address in Tag, and one shared click
 * handler passes that string to Process.Start. DSApp is the plain record holding an entry's label
 * and addresses, and both lists are only appended to, never cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace com._belbenex_software.download_software
{
     /// <summary>
     /// A menu item whose drop-down holds one submenu per category. The whole menu is built in the
     /// constructor, so no further call is needed after creating it.
     /// </summary>
     public class DownloadSoftwareToolStripMenuItem : ToolStripMenuItem
     {
          /// <summary>
          /// Submenu captions in display order. Position i is paired with the i-th group of entries
          /// in DsApps, so names and groups must be added in the same order.
          /// </summary>
          List<string> Category = new List<string>();
          /// <summary>
          /// Every entry in the order it was added, with "-" entries marking the end of a group.
          /// The menu builder reads it strictly front to back with one shared cursor.
          /// </summary>
          List<DSApp> DsApps = new List<DSApp>();

          /// <summary>
          /// Sets the caption of the parent item and builds every submenu at once, so the item is
          /// complete before it is placed in a menu.
          /// </summary>
          public DownloadSoftwareToolStripMenuItem()
          {
               this.Text = "Other applications from us";
               SetupDownloadMenuItems();
          }

          /// <summary>
          /// Fills the category and entry lists, then builds the menu from them. Twelve names and
          /// eleven separators give twelve groups; the last group ends at the end of the list
          /// rather than at a separator. A second run would re-add every category and entry, so the
          /// only call is from the constructor.
          /// </summary>
          public void SetupDownloadMenuItems()
          {
               // This order must match the order of the groups below: the first name captions the
               // entries before the first separator, the second name the entries before the
               // second, and so on.
               Category.Add("Audio Applications");
               Category.Add("Video Applications");
               Category.Add("Office Applications");
               Category.Add("PDF Applications");
               Category.Add("File Management Applications");
               Category.Add("System Utilities");
               Category.Add("Password Recovery");
               Category.Add("Webdesign Applications");
               Category.Add("Graphics Applications");
               Category.Add("Desktop Applications");
               Category.Add("Other Applications");
               Category.Add("Online Tools");

               /* Audio Applications */
               AddApp("Audio Converter belbenex", "https://www.belbenex-software.com/d/AudioConverter4dots/", "https://www.belbenex-software.com/audio-converter-belbenex/");
               // Three-argument entries give a download address containing /d/ plus a product
               // page, and the builder tags such items with the product page.
               AddApp("Simple MP3 Cutter Joiner Editor", "https://www.belbenex-software.com/d/SimpleMP3CutterJoinerEditor/", "https://www.belbenex-software.com/simple-mp3-cutter-joiner-editor/");
               AddApp("MP3 Joiner Expert", "https://www.belbenex-software.com/d/MP3JoinerExpert/", "https://www.belbenex-software.com/mp3-joiner-expert/");
               AddApp("Audio Looper", "https://www.belbenex-software.com/d/AudioLooper/", "https://www.belbenex-software.com/audio-looper/");
               AddApp("Volume Wheel", "https://www.belbenex-software.com/d/VolumeWheel/", "https://www.belbenex-software.com/volume-wheel/");
               // Separator entry. The one-argument AddApp stores "-" as the label, and the builder
               // uses it to close the current category and start the next one.
               AddApp("-");

               /* Video Applications */
               AddApp("Free Video Cutter Expert", "https://www.belbenex-software.com/d/FreeVideoCutterExpert/", "https://www.belbenex-software.com/free-video-cutter-expert/");
               AddApp("Video Converter Expert", "https://www.belbenex-software.com/d/VideoConverterExpert/", "https://www.belbenex-software.com/video-converter-expert/");
               AddApp("Video Joiner Expert", "https://www.belbenex-software.com/d/VideoJoinerExpert/", "https://www.belbenex-software.com/video-joiner-expert/");
               AddApp("Simple Video Compressor", "https://www.belbenex-software.com/d/SimpleVideoCompressor/", "https://www.belbenex-software.com/simple-video-compressor/");
               AddApp("Simple Video Splitter", "https://www.belbenex-software.com/d/SimpleVideoSplitter/", "https://www.belbenex-software.com/simple-video-splitter/");
               AddApp("Video Rotator And Flipper", "https://www.belbenex-software.com/d/VideoRotatorAndFlipper/", "https://www.belbenex-software.com/video-rotator-and-flipper/");
               AddApp("Video Watermark Remover", "https://www.belbenex-software.com/d/VideoWatermarkRemover/", "https://www.belbenex-software.com/video-watermark-remover/");
               AddApp("Screen Recorder Expert", "https://www.belbenex-software.com/d/ScreenRecorderExpert/", "https://www.belbenex-software.com/screen-recorder-expert/");
               AddApp("Video Zoomer and Cropper", "https://www.belbenex-software.com/d/VideoZoomerAndCropper/", "https://www.belbenex-software.com/video-zoomer-and-cropper/");
               AddApp("Video Looper", "https://www.belbenex-software.com/d/VideoLooper/", "https://www.belbenex-software.com/video-looper/");
               AddApp("Video Thumbnail Creator", "https://www.belbenex-software.com/d/VideoThumbnailCreator/", "https://www.belbenex-software.com/video-thumbnail-creator/");
               AddApp("-");

               /* Office Applications */
               AddApp("Convert Powerpoint to Video", "https://www.belbenex-software.com/d/ConvertPowerpointToVideo/", "https://www.belbenex-software.com/convert-powerpoint-to-video/");
               AddApp("Convert Word to Video", "https://www.belbenex-software.com/d/ConvertWordToVideo/", "https://www.belbenex-software.com/convert-word-to-video/");
               AddApp("Convert Excel to Video", "https://www.belbenex-software.com/d/ConvertExcelToVideo/", "https://www.belbenex-software.com/convert-excel-to-video/");
               AddApp("Convert Powerpoint to EXE belbenex", "https://www.belbenex-software.com/d/ConvertPowerpointToExe/", "https://www.belbenex-software.com/convert-powerpoint-to-exe/");
               AddApp("Convert Word to EXE belbenex", "https://www.belbenex-software.com/d/ConvertWordToExe/", "https://www.belbenex-software.com/convert-word-to-exe/");
               AddApp("Convert Excel to EXE belbenex", "https://www.belbenex-software.com/d/ConvertExcelToExe/", "https://www.belbenex-software.com/convert-excel-to-exe/");
               AddApp("Convert Powerpoint to PDF belbenex", "https://www.belbenex-software.com/d/ConvertPowerpointToPDF4dots/", "https://www.belbenex-software.com/convert-powerpoint-to-pdf/");
               AddApp("Convert Word to PDF belbenex", "https://www.belbenex-software.com/d/ConvertWordToPDF4dots/", "https://www.belbenex-software.com/convert-word-to-pdf/");
               AddApp("Convert Excel to PDF belbenex", "https://www.belbenex-software.com/d/ConvertExcelToPDF4dots/", "https://www.belbenex-software.com/convert-excel-to-pdf/");
               AddApp("Convert PDF to Word belbenex", "https://www.belbenex-software.com/d/ConvertPDFToWord4dots/", "https://www.belbenex-software.com/convert-pdf-to-word/");
               AddApp("Select and Correct", "https://www.belbenex-software.com/d/SelectAndCorrect/", "https://www.belbenex-software.com/select-and-correct/");
               AddApp("Batch Document Image Replacer", "https://www.belbenex-software.com/d/BatchDocumentImageReplacer/", "https://www.belbenex-software.com/batch-document-image-replacer/");
               AddApp("Batch Change Word Header and Footer", "https://www.belbenex-software.com/d/BatchChangeWordHeaderAndFooter/", "https://www.belbenex-software.com/batch-change-word-header-and-footer/");
               AddApp("Batch Change Word Fonts", "https://www.belbenex-software.com/d/BatchChangeWordFonts/", "https://www.belbenex-software.com/batch-change-word-fonts/");
               AddApp("Batch Extract Images from Office", "https://www.belbenex-software.com/d/BatchOfficeImageExtractor/", "https://www.belbenex-software.com/batch-office-image-extractor/");
               AddApp("Convert Office to Images belbenex", "https://www.belbenex-software.com/d/OfficeToImagesConverter/", "https://www.belbenex-software.com/office-to-images-converter/");
               AddApp("Convert Word To Images belbenex", "https://www.belbenex-software.com/d/WordToImagesConverter/", "https://www.belbenex-software.com/word-to-images-converter/");
               AddApp("Convert Powerpoint To Images belbenex", "https://www.belbenex-software.com/d/PowerpointToImagesConverter/", "https://www.belbenex-software.com/powerpoint-images-converter/");
               AddApp("Convert Excel To Images belbenex", "https://www.belbenex-software.com/d/ExcelToImagesConverter/", "https://www.belbenex-software.com/excel-to-images-converter/");
               AddApp("Combine Word Documents belbenex", "https://www.belbenex-software.com/d/CombineWordDocuments/", "https://www.belbenex-software.com/combine-word-documents");
               AddApp("Batch Edit Office Properties", "https://www.belbenex-software.com/d/BatchEditOfficeProperties/", "https://www.belbenex-software.com/batch-edit-office-properties/");
               AddApp("-");

               /* PDF Applications */
               AddApp("PDF to EXE Converter", "https://www.belbenex-software.com/d/PDFToEXEConverter/", "https://www.belbenex-software.com/pdf-to-exe-converter/");
               AddApp("PDF to Video Converter", "https://www.belbenex-software.com/d/PDFToVideoConverter/", "https://www.belbenex-software.com/pdf-to-video-converter/");
               AddApp("Free PDF Password Remover", "https://www.belbenex-software.com/d/FreePDFPasswordRemover/", "https://www.belbenex-software.com/free-pdf-password-remover/");
               AddApp("belbenex Free PDF Compress", "https://www.belbenex-software.com/d/belbenexFreePDFCompress/", "https://www.belbenex-software.com/free-pdf-compress/");
               AddApp("PDF To JPG Expert", "https://www.belbenex-software.com/d/PDFToJPGExpert/", "https://www.belbenex-software.com/pdf-to-jpg-expert/");
               AddApp("Free PDF Splitter Merger", "https://www.belbenex-software.com/d/FreePDFSplitterMerger/", "https://www.belbenex-software.com/free-pdf-splitter-merger/");
               AddApp("Free PDF Image Extractor", "https://www.belbenex-software.com/d/FreePDFImageExtractor/", "https://www.belbenex-software.com/free-pdf-image-extractor/");
               AddApp("Free PDF Metadata Editor", "https://www.belbenex-software.com/d/FreePDFMetadataEditor/", "https://www.belbenex-software.com/free-pdf-metadata-editor/");
               AddApp("Free PDF Protector belbenex", "https://www.belbenex-software.com/d/PDFEncrypter/", "https://www.belbenex-software.com/free-pdf-protector/");
               AddApp("Free PDF To Text Converter", "https://www.belbenex-software.com/d/FreePDFToTextConverter/", "https://www.belbenex-software.com/free-pdf-to-text-converter/");
               AddApp("Free Combine PDF belbenex", "https://www.belbenex-software.com/d/FreeCombinePDF/", "https://www.belbenex-software.com/free-combine-pdf/");
               AddApp("Free JPG to PDF Converter", "https://www.belbenex-software.com/d/FreeJPGToPDFConverter/", "https://www.belbenex-software.com/free-jpg-to-pdf-converter/");
               AddApp("Free PDF Watermarker belbenex", "https://www.belbenex-software.com/d/FreePDFWatermarker/", "https://www.belbenex-software.com/free-pdf-watermarker/");
               AddApp("PDF Page Counter", "https://www.belbenex-software.com/d/PDFPageCounter/", "https://www.belbenex-software.com/pdf-page-counter/");
               AddApp("-");

               /* File Management Applications */
               AddApp("Free File Unlocker", "https://www.belbenex-software.com/d/FreeFileUnlocker/", "https://www.belbenex-software.com/freefileunlocker/");
               AddApp("Multiple Search Replace", "https://www.belbenex-software.com/d/MultipleSearchReplace/", "https://www.belbenex-software.com/multiple-search-replace");
               AddApp("ZIP Self Extractor Maker", "https://www.belbenex-software.com/d/ZIPSelfExtractorMaker/", "https://www.belbenex-software.com/zip-self-extractor-maker/");
               AddApp("Standalone EXE Locker", "https://www.belbenex-software.com/d/StandaloneEXELocker/", "https://www.belbenex-software.com/standalone-exe-locker/");
               AddApp("Empty Folder Cleaner", "https://www.belbenex-software.com/d/EmptyFolderCleaner/", "https://www.belbenex-software.com/emptyfoldercleaner/");
               AddApp("Quick File Locker", "https://www.belbenex-software.com/d/QuickFileLocker/", "https://www.belbenex-software.com/quick-file-locker/");
               AddApp("SplitByte", "https://www.belbenex-software.com/d/SplitByte/", "https://www.belbenex-software.com/splitbyte/");
               AddApp("Remove Duplicate Lines", "https://www.belbenex-software.com/d/RemoveDuplicateLines/", "https://www.belbenex-software.com/remove-duplicate-lines/");
               AddApp("MD5 Hash Check", "https://www.belbenex-software.com/d/MD5HashCheck/", "https://www.belbenex-software.com/md5hashchecker/");
               AddApp("Copy Path To Clipboard", "https://www.belbenex-software.com/d/CopyPathToClipboard/", "https://www.belbenex-software.com/copypathtoclipboard/");
               AddApp("Copy Text Contents", "https://www.belbenex-software.com/d/CopyTextContents/", "https://www.belbenex-software.com/copytextcontents/");
               AddApp("Free Combine Text Files belbenex", "https://www.belbenex-software.com/d/FreeCombineTextFiles4dots/", "https://www.belbenex-software.com/free-combine-text-files/");
               AddApp("-");

               /* System Utilities */
               AddApp("Simple Disable Key", "https://www.belbenex-software.com/d/SimpleDisableKey/", "https://www.belbenex-software.com/simple-disable-key/");
               AddApp("Key Remapper", "https://www.belbenex-software.com/d/KeyRemapper/", "https://www.belbenex-software.com/key-remapper/");
               AddApp("Volume Serial Number Changer belbenex", "https://www.belbenex-software.com/d/VolumeSerialNumberChanger/", "https://www.belbenex-software.com/volume-serial-number-changer/");
               AddApp("Brightness Wheel", "https://www.belbenex-software.com/d/BrightnessWheel/", "https://www.belbenex-software.com/brightness-wheel/");
               AddApp("Open Command Prompt Here", "https://www.belbenex-software.com/d/OpenCommandPromptHere/", "https://www.belbenex-software.com/open-command-prompt-here/");
               AddApp("Run With Parameters", "https://www.belbenex-software.com/d/RunWithParameters/", "https://www.belbenex-software.com/runwithparameters/");
               AddApp("Key Status Indicator belbenex", "https://www.belbenex-software.com/d/KeyStatusIndicator/", "https://www.belbenex-software.com/key-status-indicator/");
               AddApp("Disable Context Menu Items", "https://www.belbenex-software.com/d/DisableContextMenuItems/", "https://www.belbenex-software.com/disable-context-menu-items/");
               AddApp("Active Computer Usage Time Tracker", "https://www.belbenex-software.com/d/ActiveComputerUsageTimeTracker/", "https://www.belbenex-software.com/active-computer-usage-time-tracker/");
               AddApp("Mouse Mover", "https://www.belbenex-software.com/d/MouseMover/", "https://www.belbenex-software.com/mouse-mover/");
               AddApp("Auto Mouse Control Focus", "https://www.belbenex-software.com/d/AutoMouseControlFocus/", "https://www.belbenex-software.com/auto-mouse-control-focus/");
               AddApp("-");

               /* Password Recovery */
               AddApp("RAR Password Cracker Expert", "https://www.belbenex-software.com/d/RARPasswordCrackerExpert/", "https://www.belbenex-software.com/rar-password-cracker-expert/");
               AddApp("ZIP Password Cracker Expert", "https://www.belbenex-software.com/d/ZIPPasswordCrackerExpert/", "https://www.belbenex-software.com/zip-password-cracker-expert/");
               AddApp("PDF Password Cracker Expert", "https://www.belbenex-software.com/d/PDFPasswordCrackerExpert/", "https://www.belbenex-software.com/pdf-password-cracker-expert");
               AddApp("-");

               /* Webdesign Applications */
               AddApp("Batch HTML Validator", "https://www.belbenex-software.com/d/BatchHTMLValidator/", "https://www.belbenex-software.com/batch-html-validator/");
               AddApp("Free Imagemapper", "https://www.belbenex-software.com/d/FreeImagemapper/", "https://www.belbenex-software.com/imagemapper2/");
               AddApp("CSS Sprites Generator", "https://www.belbenex-software.com/d/CSSSpritesGenerator/", "https://www.belbenex-software.com/css-sprites-generator/");
               AddApp("-");

               /* Graphics Applications */
               AddApp("Photo Resizer Expert", "https://www.belbenex-software.com/d/PhotoResizerExpert/", "https://www.belbenex-software.com/photo-resizer-expert/");
               AddApp("Picture Slideshow Maker belbenex", "https://www.belbenex-software.com/d/PictureSlideshowMaker/", "https://www.belbenex-software.com/picture-slideshow-maker/");
               AddApp("EXE Slideshow Maker belbenex", "https://www.belbenex-software.com/d/EXESlideshowMaker/", "https://www.belbenex-software.com/exe-slideshow-maker/");
               AddApp("Photo Side By Side", "https://www.belbenex-software.com/d/PhotoSideBySide/", "https://www.belbenex-software.com/photo-side-by-side/");
               AddApp("Free Colorwheel", "https://www.belbenex-software.com/d/FreeColorwheel/", "https://www.belbenex-software.com/colorwheel/");
               AddApp("Color Picker belbenex", "https://www.belbenex-software.com/d/ColorPicker/", "https://www.belbenex-software.com/color-picker/");
               AddApp("Exif Remover", "https://www.belbenex-software.com/d/ExifRemover/", "https://www.belbenex-software.com/exif-remover/");
               AddApp("-");

               /* Desktop Applications */
               AddApp("Privacy Hide", "https://www.belbenex-software.com/d/PrivacyHide/", "https://www.belbenex-software.com/privacyhide/");
               AddApp("Minimize To Tray Tool", "https://www.belbenex-software.com/d/MinimizeToTrayTool/", "https://www.belbenex-software.com/minimizetotraytool/");
               AddApp("Flora Screensaver", "https://www.belbenex-software.com/d/FloraScreensaver/", "https://www.belbenex-software.com/flora-screensaver/");
               AddApp("Insects Screensaver", "https://www.belbenex-software.com/d/InsectsScreensaver/", "https://www.belbenex-software.com/insects-screensaver/");
               AddApp("Maximize Always", "https://www.belbenex-software.com/d/MaximizeAlways/", "https://www.belbenex-software.com/maximize-always/");
               AddApp("Magnifier belbenex", "https://www.belbenex-software.com/d/Magnifier/", "https://www.belbenex-software.com/magnifier/");
               AddApp("Video Wallpaper Creator", "https://www.belbenex-software.com/d/VideoWallpaperCreator/", "https://www.belbenex-software.com/video-wallpaper-creator/");
               AddApp("Simple Random Wallpaper", "https://www.belbenex-software.com/d/SimpleRandomWallpaper/", "https://www.belbenex-software.com/simple-random-wallpaper/");
               AddApp("-");

               /* Other applications */
               AddApp("DocusTree", "https://www.belbenex-software.com/d/DocusTree/", "https://www.belbenex-software.com/docustree/");
               AddApp("Select and Calculate", "https://www.belbenex-software.com/d/SelectAndCalculate/", "https://www.belbenex-software.com/select-and-calculate/");
               AddApp("Select and Evaluate", "https://www.belbenex-software.com/d/SelectAndEvaluate/", "https://www.belbenex-software.com/select-and-evaluate/");
               AddApp("Standalone EXE Document Locker", "https://www.belbenex-software.com/d/StandaloneEXEDocumentLocker/", "https://www.belbenex-software.com/standalone-exe-document-locker/");
               AddApp("Anti Stress Color Shuffler", "https://www.belbenex-software.com/d/AntiStressColorShuffler/", "https://www.belbenex-software.com/anti-stress-color-shuffler/");
               AddApp("-");

               /* Online Tools */
               AddApp("paperworks.example", "https://paperworks.example");
               // These entries are added with two arguments, so ProductURL is empty and the
               // builder tags each item with its Url. This last group has no trailing separator
               // and runs to the end of the list.
               AddApp("Cool Online Timer, Stopwatch, Countdown, Cash Clock and more", "https://clockface.example");
               AddApp("CSS Sprites Generator Online Tool", "https://imagesheet.example/");
               AddApp("Base64 Encoder and Decoder", "http://textcodec.example/");
               AddApp("EXIF Viewer - Remover", "http://photometa.example/");
               AddApp("Image Converter", "http://handytools.example/convert-images/");
               AddApp("Rotate - Flip Images", "http://handytools.example/rotate-flip-images/");

               // k is the index of the next unread entry and is shared across all categories, so
               // each category resumes right after the previous one's separator. Example: the
               // first group holds five entries at indices 0 to 4 with a separator at 5, so the
               // first pass ends with k at 6, and the second category starts reading at index 6.
               int k = 0;
               // Runs once per category name. If names outnumbered groups, the extra submenus
               // would stay empty, because the inner loop would start with k equal to DsApps.Count
               // and not run. If groups outnumbered names, the trailing entries would never be
               // shown.
               for (int i = 0; i < Category.Count; i++)
               {
                    // The submenu is attached to this item first, and its own items are appended
                    // to its DropDownItems below.
                    ToolStripMenuItem tsi = new ToolStripMenuItem(Category[i]);
                    this.DropDownItems.Add(tsi);
                    // Reads from the shared cursor until it reaches a separator or the end of the
                    // list. k is incremented in every iteration that does not break, so k always
                    // equals j inside this loop, and DsApps[k] and DsApps[j] name the same entry.
                    for (int j = k; j < DsApps.Count; j++)
                    {
                         if (DsApps[j].App != "-")
                         {
                              // IndexOf returns -1 when Url has no "/d/" segment, as with every
                              // Online Tools entry.
                              int downloadPathIndex = DsApps[k].Url.IndexOf("/d/");
                              ToolStripMenuItem tsi2;
                              // The product page is used only when both conditions hold: Url
                              // contains /d/ and a non-empty ProductURL was given. Example: a
                              // three-argument entry with a /d/ download address gets its product
                              // page as Tag. An Online Tools entry has ProductURL "" and falls to
                              // the else branch.
                              if (downloadPathIndex >= 0 && DsApps[k].ProductURL != "")
                              {
                                   tsi2 = new ToolStripMenuItem(DsApps[j].App);
                                   tsi2.Tag = DsApps[k].ProductURL;
                              }
                              else
                              {
                                   tsi2 = new ToolStripMenuItem(DsApps[j].App);
                                   // Fallback: the item opens the address stored in Url, whether
                                   // or not that address contains /d/.
                                   tsi2.Tag = DsApps[k].Url;
                              }
                              tsi.DropDownItems.Add(tsi2);
                              // All leaf items share one handler, which finds its address through
                              // sender rather than through a captured variable.
                              tsi2.Click += new EventHandler(tsi_Click);
                              // Moves past the entry just added, keeping k equal to j for the next
                              // iteration.
                              k++;
                         }
                         else
                         {
                              // Steps over the separator itself so the next category starts at the
                              // entry after it, then ends this category.
                              k++;
                              break;
                         }
                    }
               }
          }

          /// <summary>
          /// Shared click handler for every leaf item. The cast holds because the handler is
          /// attached only to ToolStripMenuItem instances built in the loop above. Tag is set there
          /// before the handler is attached, so Tag.ToString() yields the chosen address.
          /// </summary>
          void tsi_Click(object sender, EventArgs e)
          {
               ToolStripMenuItem Tsi = (ToolStripMenuItem)sender;
               Process.Start(Tsi.Tag.ToString());  //open browser
          }

          /// <summary>
          /// Desc stays "".
          /// </summary>
          public void AddApp(string app, string url, string productURL)
          {
               // Entries keep the order in which they are added, and there is no duplicate check,
               // so adding the same label twice gives two menu items.
               DsApps.Add(new DSApp(app, url, productURL));
          }

          /// <summary>
          /// For entries with no separate product page. ProductURL is stored as "", which makes the
          /// builder tag the item with url.
          /// </summary>
          public void AddApp(string app, string url)
          {
               DsApps.Add(new DSApp(app, url, ""));
          }

          /// <summary>
          /// Used for separators. App, Url and ProductURL all receive the same string, but the
          /// builder checks only App against "-". Any other string passed here becomes an ordinary
          /// item whose Tag is its own label, whether or not it contains /d/.
          /// </summary>
          public void AddApp(string app)
          {
               DsApps.Add(new DSApp(app, app, app));
          }

     }

     /// <summary>
     /// Record for one menu entry: the caption in App, the address opened by default in Url, and an
     /// optional page in ProductURL that the builder prefers when Url contains /d/. Every field
     /// starts as "", so an unset field is empty rather than null.
     /// </summary>
     public class DSApp
     {
          public string App = "";
          public string Url = "";
          /// <summary>
          /// Set only by the four-argument constructor and stays "" otherwise.
          /// </summary>
          public string Desc = "";
          public string ProductURL = ""; // used, if item when clicked will go to product url, not the data url

          /// <summary>
          /// This is the constructor every AddApp overload calls.
          /// </summary>
          public DSApp(string app, string url, string productURL)
          {
               App = app;
               Url = url;
               ProductURL = productURL;
          }

          /// <summary>
          /// Same as the three-argument form but also sets Desc. The argument order puts productURL
          /// before desc.
          /// </summary>
          public DSApp(string app, string url, string productURL, string desc)
          {
               App = app;
               Url = url;
               Desc = desc;
               ProductURL = productURL;
          }

     }
}
