/*
 * Fills up to nine picture boxes with images from Common.ImageForPictureBoxLevel, starting from
 * the entity's OnLineTime. Each call returns an image and, through ref parameters, updates the
 * count liHZ, the value liWZ and the flag lisLevel. The method walks the boxes in order and reuses
 * the current image while liHZ stays above zero. When the count is used up and the flag is false,
 * it calls again with liWZ as the new input to get the next image and count.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using System.Drawing;
namespace GardeLin.Client
{
    /// <summary>
    /// 政策阀值图片处理
    /// </summary>
    public class doMainPlatformInformation
    {
        public void doPrictureBoxLevel(PlatForm_informationEntity _oPlatForminformationEntity
            , PictureBox oPictureBoxLevel1
            , PictureBox oPictureBoxLevel2
            , PictureBox oPictureBoxLevel3
            , PictureBox oPictureBoxLevel4
            , PictureBox oPictureBoxLevel5
            , PictureBox oPictureBoxLevel6
            , PictureBox oPictureBoxLevel7
            , PictureBox oPictureBoxLevel8
            , PictureBox oPictureBoxLevel9)
        {
            // All three are passed by ref and updated by every ImageForPictureBoxLevel call below.
            int liHZ = 0;   //设置会员的星级
            int liWZ = 0;   //设置以会员的星级
            bool lisLevel = false;  

            //获取政策阀 Image控件
            Image _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(Convert.ToInt32(_oPlatForminformationEntity.OnLineTime.Value)
                                                                            , ref liHZ, ref liWZ, ref lisLevel);
            // The first box always gets the first image, and the count drops by one for it.
            oPictureBoxLevel1.Image = _oImage;
            liHZ = liHZ - 1;
            // Each of the eight blocks below follows one rule. If the count is left, the image is
            // reused; if the count is used up and lisLevel is false, the next image is fetched
            // from liWZ and this box is charged against its new count; if lisLevel is true, the
            // box is left alone. Example: a first call giving liHZ 3 and lisLevel true sets boxes
            // 1 to 3, and boxes 4 to 9 keep whatever image they already had.
            if (liHZ > 0)
            {
                oPictureBoxLevel2.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    // liWZ is both the input and a ref output here, so each fallback call replaces
                    // it for the next one.
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel2.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel3.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel3.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel4.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel4.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel5.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel5.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel6.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel6.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel7.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel7.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel8.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel8.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
            if (liHZ > 0)
            {
                oPictureBoxLevel9.Image = _oImage;
                liHZ = liHZ - 1;
            }
            else
            {
                if (!lisLevel)
                {
                    // This is the last box, so any count left after it is dropped.
                    _oImage = GardeLin.Client.Common.Common.ImageForPictureBoxLevel(liWZ, ref liHZ, ref liWZ, ref lisLevel);
                    oPictureBoxLevel9.Image = _oImage;
                    liHZ = liHZ - 1;
                }
            }
        }
    }
}
