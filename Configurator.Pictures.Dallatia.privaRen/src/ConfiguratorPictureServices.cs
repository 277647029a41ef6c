/*
 * Picks the picture class that draws a configurator element, and builds the named layers offered
 * for a view. GetPicture reads the current direction from PictureViewContext and passes the
 * element to the front, top or bottom chooser. The front and top choosers test the element's kind
 * with Is in a fixed order, and wrap the element in a new picture object for the first match; they
 * return null when nothing matches. Only the front chooser also looks at the element's parent,
 * because some module kinds get different pictures inside XF and BS sections. GetViewLayerList
 * works apart from the choosers and builds a new list on every call.
 */
using System;
using System.Collections.Generic;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Configurator.Pictures.Dallatia.privaRen.Pictures;

namespace Configurator.Pictures.Dallatia.privaRen {
    public class PictureServices {
        /// <summary>
        /// The result depends on the ambient PictureViewContext.CurrentDirection as well as on the
        /// argument, so the same element can give different pictures between calls.
        /// </summary>
        public static EngineeringElementPicture GetPicture(EngineeringElement element) {

            // Only this entry point filters null; the three choosers call element.Is straight
            // away, so direct callers must pass a non-null element.
            if(element == null) {
                return null;
            }

            switch(PictureViewContext.CurrentDirection) {
                case PictureViewDirection.Front:
                    return GetFrontViewPicture(element);
                case PictureViewDirection.Top:
                    return GetTopViewPicture(element);
                case PictureViewDirection.Bottom:
                    return GetBottomViewPicture(element);
            }
            // Reached for any direction other than Front, Top or Bottom; null means no picture.
            return null;
        }
    /// <summary>
         /// Gets a list of view layers for a given view
         /// </summary>
         /// <param name="viewDirectionName"></param>
    /// <returns></returns>
    public static List<ViewLayerItem> GetViewLayerList(string viewDirectionName) {

        // On an unknown or null name neither block matches, and the caller gets this empty list
        // rather than null.
        List<ViewLayerItem> list = new List<ViewLayerItem>();

            // The comparison ignores case, so "Front" and "FRONT" both match; the order of Add
            // calls is the order of the layers in the list.
            if(String.Compare(viewDirectionName, "front", true) == 0) {
                list.Add(ViewLayerItem.Factory("door", "Tür", true));
                list.Add(ViewLayerItem.Factory("panels", "Frontplatten", true));
                list.Add(ViewLayerItem.Factory("components", "Komponenten", true));
                list.Add(ViewLayerItem.Factory("mountingframe", "Montagerahmen", true));
                list.Add(ViewLayerItem.Factory("busbars", "Sammelschienen", true));
                list.Add(ViewLayerItem.Factory("enclosure", "Gehäuse", true));

            }
            // The two names cannot both match, so at most one block fills the list; the top view
            // reuses three front keys and adds "singleLine", which the front view lacks.
            if(String.Compare(viewDirectionName, "top", true) == 0) {
                list.Add(ViewLayerItem.Factory("door", "Tür", true));
                list.Add(ViewLayerItem.Factory("panels", "Frontplatten", true));
                list.Add(ViewLayerItem.Factory("enclosure", "Gehäuse", true));
                list.Add(ViewLayerItem.Factory("singleLine", "SingleLine", true));
            }

        return list;
    }        

    #region Front Design
        public static EngineeringElementPicture GetFrontViewPicture(EngineeringElement element) {

            // The first test that passes returns, so the order of these checks decides the picture
            // whenever an element would pass more than one.
            if(element.Is("PowerSection")) {
                return(new privaRenXPFieldNew(element));
            }
            if (element.Is("PowerModuleInc"))
            {
                return (new XPPowerModulIncNew(element));
            }
            if (element.Is("PowerModule"))
            {
                return (new XPPowerModulNew(element));
            }
            if (element.Is("PowerSectionCoupling"))
            {
                return (new privaRenXPCouplingFieldNew(element));
            }
            if (element.Is("CouplingModule"))
            {
                return (new XPCouplingModulIncNew(element));
            }
                #region XF-Field
                //----------------Infield-----------------------
                if (element.Is("XFSection"))
                {
                    return new privaRenXFField(element);
                }
                if (element.Is("BSSection"))
                {
                    return new privaRenXBSField(element);
                }
                //----------------Units-------------------------
                if (element.Is("XFCircuitBreakerModule"))
            {
                // XFCircuitBreakerModule is matched before the parent is read, so it gets this
                // picture under any parent.
                return new XFCircuitBreakerComplete(element);
            }

            //----------------Infield-----------------------
            EngineeringElement parent = element.Parent;
            // An element without a Parent uses the context's BuildInParent instead, so the
            // section-dependent tests below can still apply; if both are null, those tests are
            // skipped.
            if (parent == null)
            {
                parent = PictureViewContext.BuildInParent;
            }

            if (parent != null)
            {
                // The same module names map to different pictures by parent: for example,
                // XFSwitchDisconnectorModule becomes XFFuseAfflictedUnit here but
                // XFCircuitBreakerComplete under BSSection.
                if (parent.Is("XFSection"))
                {

                    if (element.Is("XFSwitchDisconnectorModule"))
                    {
                        return new Pictures.XFFuseAfflictedUnit(element);

                    }
                    if (element.Is("XFInstallationDeviceModule"))
                    {
                        return new Pictures.XFInstallationUnit(element);
                    }
                    // XFMeasurementDeviceModule is handled only under XFSection; under BSSection
                    // it falls through to the later checks.
                    if (element.Is("XFMeasurementDeviceModule"))
                    {
                        return new Pictures.XFMeasurementEquipmentUnit(element);
                    }

                    if (element.Is("XFEmptyModule"))
                    {
                        return new Pictures.XFReserveUnit(element);
                    }
                }
                // All three module kinds accepted here share XFCircuitBreakerComplete; any element
                // that matches none of them goes on to the checks below.
                if (parent.Is("BSSection"))
                {
                    //----------------Infield-----------------------
                    if (element.Is("XFSwitchDisconnectorModule"))
                    {
                        return new XFCircuitBreakerComplete(element);

                    }
                    if (element.Is("XFInstallationDeviceModule"))
                    {
                        return new XFCircuitBreakerComplete(element);
                    }
                    if (element.Is("XFEmptyModule"))
                    {
                        return new XFCircuitBreakerComplete(element);
                    }
                }
            }
            #endregion
            #region SLV-Field
                if (element.Is("SLVSection")) {

                return new privaRenXSLVField(element);
            }

            if (element.Is("SLVISection")) {

                return new privaRenXSLVIField(element);
            }

            // slv-version I-
            if (element.Is("XFSLModule")) {
                // XFSLModule and XFSLEmptyModule are drawn with the same strip picture, and
                // neither test depends on the parent.
                return new XFSLStripUnit(element);
            }

            if (element.Is("XFSLEmptyModule")) {
                return new XFSLStripUnit(element);
            }

            #endregion SLV

            #region PI-Field

            if (element.Is("PISection")) {

                return new privaRenXPIField(element);
            }

            // Circuit-breaker and installation-device modules share one picture, and the empty
            // module reuses XFReserveUnit, the picture that empty modules get under XFSection.
            if (element.Is("PICircuitBreakerModule")) {
                return new XPICircuitBreakerComplete(element);
            }
            if (element.Is("PIInstallationDeviceModule"))
            {
                return new XPICircuitBreakerComplete(element);
            }
            if (element.Is("PIEmptyModule"))
            {
                return new XFReserveUnit(element);
            }
            #endregion

            #region SLH-Field

            if (element.Is("SSLHSection")) {

                return new privaRenXSSLH(element);
            }

            #endregion

            #region SLV-Field

            if (element.Is("SSLVSection")) {

                return new privaRenXSSLVField(element);
            }

            // As with the XFSL modules, the filled and the empty XRSSL module map to the same
            // XRSASILUnit picture.
            if (element.Is("XRSSLModule")) {
                return new XRSASILUnit(element);
            }

            if (element.Is("XRSSLEmptyModule")) {
                return new XRSASILUnit(element);
            }
            #endregion
            
                #region XW-Field
                if (element.Is("XWSection"))
                {

                    return new privaRenXWFieldNew(element);
                }


                // Drawer units and their front plates get separate picture classes, and both are
                // matched without a parent test.
                if(element.Is("DrawerUnit")) {
                    return new XWDrawerModularSystem(element);
                    }
               if (element.Is("FrontPlateDrawerUnit"))
               {
                 return new FrontPanelXWModularSystem(element);
               }

                #endregion
         
            #region XG-Field

            if (element.Is("XGSection")) {

                return new privaRenXGField(element);
            }
            // XFMountingModule is matched here without a parent test, so it gets
            // PositioningFrameXG wherever it sits, unless an earlier check already matched.
            if(element.Is("XFMountingModule")) {
                return new PositioningFrameXG(element);
            }

            if (element.Is("XGCableWireSection"))
            {

                return new privaRenXGCableWireField(element);
            }
            #endregion XG

            #region Corner

            if (element.Is("CornerSection")) {

                return new privaRenCornerField(element);
            }

            #endregion

            // No kind matched; GetPicture passes this null on to its caller.
            return null;
        }
        #endregion
/// <summary>
        /// Get Pictures for the Plan Top View
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        #region Top View Design
        public static EngineeringElementPicture GetTopViewPicture(EngineeringElement element) {

            //-------------------XP------------------------
            if(element.Is("PowerSection")) {
                // Every section kind listed here except CornerSection gets the same TopViewCabinet
                // picture. Modules and other non-section elements fall through to null, so they
                // have no top-view picture.
                return new Pictures.TopViewCabinet(element);
            }

            if(element.Is("PowerSectionCoupling")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------XF------------------------
            if(element.Is("XFSection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------BS------------------------
            if(element.Is("BSSection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------SLV------------------------
            if(element.Is("SLVSection")) {
                return new Pictures.TopViewCabinet(element);
            }
            if(element.Is("SLVISection")) {
                return new Pictures.TopViewCabinet(element);
            }
            //-------------------PI------------------------
            if(element.Is("PISection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------SSLH------------------------
            if(element.Is("SSLHSection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------SSLV------------------------
            if(element.Is("SSLVSection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------XW------------------------
            if(element.Is("XWSection")) {
                return new Pictures.TopViewCabinet(element);
            }

            //-------------------XG------------------------
            if(element.Is("XGSection")) {
                return new Pictures.TopViewCabinet(element);
            }
            if (element.Is("XGCableWireSection"))
            {
                return new Pictures.TopViewCabinet(element);
            }
            //-------------------Corner------------------------
            if(element.Is("CornerSection")) {
                // The corner section is the only kind that gets its own top-view picture class.
                return new TopViewCornerField(element);
            }

            return null;
        }
        #endregion


        /// <summary>
        /// Get Pictures for the Plan Bottom View
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        #region Bottom View Design
        public static EngineeringElementPicture GetBottomViewPicture(EngineeringElement element) {

            return null;
        }
        #endregion

    }

/// <summary>
/// Panelcolor of the EnclosureSection
/// </summary>
    public enum PanelColor {
        /// <summary>
        /// As the zero value, Unknown is what an unset PanelColor field or a default(PanelColor)
        /// holds.
        /// </summary>
        Unknown = 0,
        ///<summary>
        ///Panel is weiß
        ///</summary>
        White = 1,
        ///<summary>
        ///Panel is grau
        ///</summary>
        Grey = 2,

    }

}
