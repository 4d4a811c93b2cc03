/*
 * Numbers the kinds of files a study works with, starting at one.
 */
namespace Lib.study
{
    public enum FileType { xml = 1, eng = 2, rus = 3, video = 4, slow = 5, zip = 6, logo = 7 };
}
