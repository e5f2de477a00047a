/*
 * Turns a button's solid background colour into a PaintDrawable with its own radius for each
 * corner. The radii come either from layout attributes when the view is inflated or later from
 * SetCornerTypes. Both paths fill a four-slot array ordered clockwise from top-left, and both
 * mirror left and right when the app language is Arabic. They convert fixed dp sizes to pixels for
 * the current display and expand the four values into the eight x/y radii that
 * PaintDrawable.SetCornerRadii expects. The background must be set before initialize runs.
 * SetCornerTypes then rebuilds the drawable from the colour of the current PaintDrawable or
 * ColorDrawable, so it can be called again.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Selfcare.BL.Enum;

namespace Selfcare.Droid.Components
{
    public class RoundedCornersButton : Button
    {
        /// <summary>
        /// Radius in dp for a Rounded corner, converted to pixels each time it is used; being
        /// static, it is shared by every instance.
        /// </summary>
        private static int roundCornerRadiusSizeAbsolute = 10;

        /// <summary>
        /// Radius in dp for a Smooth corner; at a display density of 2.0 this and the rounded size
        /// become 8 and 20 pixels.
        /// </summary>
        private static int smoothCornerRadiusSizeAbsolute = 4;
        /// <summary>
        /// Straight, or any value that is neither Smooth nor Rounded, maps to a radius of 0, giving
        /// a square corner.
        /// </summary>
        public enum CornerStyle { Straight, Rounded, Smooth }

        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java object; it does not call
        /// initialize, so no corner styling is applied here.
        /// </summary>
        public RoundedCornersButton(IntPtr a, Android.Runtime.JniHandleOwnership b) : base(a, b)
        { }

        public RoundedCornersButton(Context context) : base(context)
        {
            // With no attribute set every slot stays 0, so the background is still replaced, by a
            // square-cornered PaintDrawable.
            initialize(context, null);
        }
        public RoundedCornersButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            initialize(context, attrs);
        }
        public RoundedCornersButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            initialize(context, attrs);
        }

        /// <summary>
        /// Reads corner choices from XML, then replaces the background. An all-smooth flag beats an
        /// all-round flag, which beats the per-corner flags, and any corner not named stays at 0.
        /// </summary>
        private void initialize(Context context, IAttributeSet attributeSet)
        {
            var _roundCornerRadiusSizeAbsolute = TypedValue.ApplyDimension(ComplexUnitType.Dip, roundCornerRadiusSizeAbsolute, Resources.DisplayMetrics);
            var _smoothCornerRadiusSizeAbsolute = TypedValue.ApplyDimension(ComplexUnitType.Dip, smoothCornerRadiusSizeAbsolute, Resources.DisplayMetrics);
            // Slots are 0 top-left, 1 top-right, 2 bottom-right and 3 bottom-left, matching the
            // pair order of SetCornerRadii.
            var cornerTypes = new float[4];

            if (attributeSet != null)
            {
                // The default style attribute and resource are both 0, so only values from the
                // layout and the theme are read.
                var attributes = context.Theme.ObtainStyledAttributes(attributeSet, Resource.Styleable.RoundedCornersView, 0, 0);

                if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeSmooth, false)) // Smooth Type
                {
                    cornerTypes[0] = _smoothCornerRadiusSizeAbsolute;
                    cornerTypes[1] = _smoothCornerRadiusSizeAbsolute;
                    cornerTypes[2] = _smoothCornerRadiusSizeAbsolute;
                    cornerTypes[3] = _smoothCornerRadiusSizeAbsolute;
                }
                else if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_roundCornerRadius, false)) // Round Type (override)
                {
                    cornerTypes[0] = _roundCornerRadiusSizeAbsolute;
                    cornerTypes[1] = _roundCornerRadiusSizeAbsolute;
                    cornerTypes[2] = _roundCornerRadiusSizeAbsolute;
                    cornerTypes[3] = _roundCornerRadiusSizeAbsolute;
                }
                else //Otherwise, specify each of them {override}
                {
                    // The attribute-to-slot mapping differs between the Arabic and non-Arabic
                    // branches: a corner named in the layout gets its own slot, and in Arabic it
                    // is mirrored left to right, as in SetCornerTypes.
                    if (Selfcare.Utils.Globals.BestMatch != BL.Enum.Language.ARABIC)
                    {
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopRightSmooth, false))
                        {
                            cornerTypes[1] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopLeftSmooth, false))
                        {
                            cornerTypes[0] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomLeftSmooth, false))
                        {
                            cornerTypes[3] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomRightSmooth, false))
                        {
                            cornerTypes[2] = _smoothCornerRadiusSizeAbsolute;
                        }

                        // These round checks run after the smooth ones, so a corner flagged both
                        // smooth and round ends up round.
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopRightRound, false))
                        {
                            cornerTypes[1] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopLeftRound, false))
                        {
                            cornerTypes[0] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomLeftRound, false))
                        {
                            cornerTypes[3] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomRightRound, false))
                        {
                            cornerTypes[2] = _roundCornerRadiusSizeAbsolute;
                        }
                    }
                    else
                    {
                        // Mirrored mapping: top-right goes to slot 0, top-left to slot 1,
                        // bottom-left to slot 2 and bottom-right to slot 3. A layout that rounds
                        // only its top-right corner therefore shows it at the top-left in Arabic.
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopRightSmooth, false))
                        {
                            cornerTypes[0] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopLeftSmooth, false))
                        {
                            cornerTypes[1] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomLeftSmooth, false))
                        {
                            cornerTypes[2] = _smoothCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomRightSmooth, false))
                        {
                            cornerTypes[3] = _smoothCornerRadiusSizeAbsolute;
                        }

                        // As in the other branch, round is applied last and wins over smooth for
                        // the same corner.
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopRightRound, false))
                        {
                            cornerTypes[0] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeTopLeftRound, false))
                        {
                            cornerTypes[1] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomLeftRound, false))
                        {
                            cornerTypes[2] = _roundCornerRadiusSizeAbsolute;
                        }
                        if (attributes.GetBoolean(Resource.Styleable.RoundedCornersView_cornerTypeBottomRightRound, false))
                        {
                            cornerTypes[3] = _roundCornerRadiusSizeAbsolute;
                        }
                    }
                }

                // Returns the TypedArray to the system for reuse; it must not be read after this
                // call.
                attributes.Recycle();
            }

            // This check sits outside the try, so a missing background throws this message
            // directly rather than the wrapped one below.
            if (Background == null)
            {
                throw new Java.Lang.Exception("RoundedCornersButton must have a background color");
            }

            try
            {
                // The cast needs a ColorDrawable, such as one made from a plain colour in
                // android:background. Any other drawable type throws here, and the catch rewraps
                // that error.
                var corners = new PaintDrawable(((ColorDrawable)Background).Color);

                // Each slot is used twice because SetCornerRadii takes an x and a y radius per
                // corner, which gives circular arcs. For example, slots {8,0,0,8} in pixels round
                // only the left side.
                corners.SetCornerRadii(new float[]
                {
                    cornerTypes[0], cornerTypes[0],
                    cornerTypes[1], cornerTypes[1],
                    cornerTypes[2], cornerTypes[2],
                    cornerTypes[3], cornerTypes[3]
                });

                // After this the background is a PaintDrawable, which SetCornerTypes recognises
                // and reads its paint colour from.
                Background = corners;
            }
            catch (Exception ex)
            {
                throw new Java.Lang.Exception("RoundedCornersButton must have a color for its background!\n" + ex.Message);
            }
        }

        /*
         * This Methods uses this reference frame: First corner is top left and continues clockwise.
         */
        public void SetCornerTypes(CornerStyle topLeft, CornerStyle topRight, CornerStyle bottomRight, CornerStyle bottomLeft)
        {
            var _roundCornerRadiusSizeAbsolute = TypedValue.ApplyDimension(ComplexUnitType.Dip, roundCornerRadiusSizeAbsolute, Resources.DisplayMetrics);
            var _smoothCornerRadiusSizeAbsolute = TypedValue.ApplyDimension(ComplexUnitType.Dip, smoothCornerRadiusSizeAbsolute, Resources.DisplayMetrics);
            var cornerTypes = new float[4];
            // In Arabic topLeft fills slot 1 and topRight slot 0, so SetCornerTypes(Rounded,
            // Straight, Straight, Straight) rounds the physical top-right corner.
            if (Selfcare.Utils.Globals.BestMatch == BL.Enum.Language.ARABIC)
            {
                // Nested conditional: Smooth gives the small radius, Rounded the large one, and
                // anything else 0.
                cornerTypes[1] = topLeft == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : topLeft == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[0] = topRight == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : topRight == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[3] = bottomRight == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : bottomRight == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[2] = bottomLeft == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : bottomLeft == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
            }
            else
            {
                cornerTypes[0] = topLeft == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : topLeft == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[1] = topRight == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : topRight == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[2] = bottomRight == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : bottomRight == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
                cornerTypes[3] = bottomLeft == CornerStyle.Smooth ? _smoothCornerRadiusSizeAbsolute : bottomLeft == CornerStyle.Rounded ? _roundCornerRadiusSizeAbsolute : 0;
            }

            if (Background == null)
            {
                throw new Java.Lang.Exception("RoundedCornersLinearLayout must have a background color");
            }

            PaintDrawable corners = null;

            // Only the colour is carried over; the old drawable's radii are discarded and rebuilt
            // from the new array.
            if (Background is PaintDrawable)
            {
                corners = new PaintDrawable((Background as PaintDrawable).Paint.Color);
            }
            else if (Background is ColorDrawable)
            {
                corners = new PaintDrawable((Background as ColorDrawable).Color);
            }

            corners.SetCornerRadii(new float[]
            {
                cornerTypes[0], cornerTypes[0],
                cornerTypes[1], cornerTypes[1],
                cornerTypes[2], cornerTypes[2],
                cornerTypes[3], cornerTypes[3]
            });

            // Each call allocates a fresh PaintDrawable rather than changing the existing one.
            Background = corners;
        }

    }
}
