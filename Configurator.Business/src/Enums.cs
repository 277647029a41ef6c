using System;

namespace Configurator.Business
{
    // The enumerations of the engineering model, with the values their callers name.

    public enum Area_Build_Dir { From_Bottom, From_Top, From_Left, From_Right, left_right, right_left }

    public enum Area_Border_Position { Left, Right, Top, Bottom }

    public enum Area_Spatial_Relation { Left, Right, Above, Below }

    public enum AccesoryPosition { Left, Right }

    public enum FunctionArea_Type
    {
        Construction, FrontConstruction, Component, ProhibitedComponent, Connection, Main_Busbar, Busbar,
        IntermediateFrame, Cable, Auxiliary, Control, Device, CRAG_WEITE
    }

    public enum FunctionArea_N { MIDDLE }

    public enum Cover_Type
    {
        Door, Back, Roof, Side, Blind, BackBlind, SideBlind, Normal_Blind, Unknown_Blind, PowerBlind, PowerBlind2,
        ProhibitedBlind, SasilBlind, SASILBlind, SasilVentBlind, SSKLCompensBlind, Electric, Electric_Blind,
        Octopussy1, Octopussy2, DoorBigOctopussy, DoorSmallOctopussy
    }

    public enum Door_Type { None, Left, Right }

    public enum MainBusbarPosition_Type { left, center, right, Top, BackTop, BackBottom }

    public enum ElementViewType
    {
        None, Front, FrontOpen, Bottom, Busbar, DoorGross, DoorNetto, SectionGross, SectionWidthGross, SectionWidthNetto
    }

    public enum ElementPresentationType { None, Photo, Function }

    public enum PictureViewDirection { Unknown, Front, Top, Bottom }

    public enum PictureViewMode { AssemblyPlan }

    public enum MountingPosition { Unknown, None, Behind, Onto, InFront, Inside, Front, Back, Left, Top, Bottom, Door }

    public enum DimensionLineOrientation { HorizontalTop, HorizontalBottom, VerticalLeft, VerticalRight }

    public enum AttachAccessoryPointType { Left, Right, Top, Bottom }

    public enum EngineeringPropertyState { Normal, Disabled, Invisible, ReadOnly }

    public enum Prim_Type { None, Line, Rect, Ellipse, Text, Measure, Bitmap }

    public enum Prim_Show_Dir { Front }

    public enum Measure_Dir { md_horizontal, md_vertical }

    public enum Text_Dir { td_horizontal, td_vertical }

    public enum Text_Align
    {
        al_left_top, al_middle_top, al_right_top,
        al_left_middle, al_middle_middle, al_right_middle,
        al_left_bottom, al_middle_bottom, al_right_bottom
    }

    public enum PartDeliveryMethod { None, Separate, NoDelivery }

    public enum PartLocationSource { None, Element }

    public enum FloatValueType { Width, Depth, Length, CopperWeight }

    public enum CartStructureListType { AddUp, Itemized, PriorityAddUp, SectionAddUp }

    public enum CartStructurePriceBasis { NetPrice, ListPrice, ListPriceWithFactor }

    public enum ComparePropertyType { Min, Max }

    public enum ConvertToValueType { PorpertyStringValue, TypeClause }

    public enum SystemUnitKindOfType { None, Project, DistributionBoard, Section, MainBusbar, Module, Component }

    public enum SystemAvailableType { Ever, Always, Never, CreateProject, InProject }

    public enum SystemAreaType { None, Component, Connection, MainBusbar, DistributionBusbar }

    public enum SystemBlockType { None, PartList, RuleList }

    public enum SystemCompositionLevelType { Project, Unlimited }

    public enum SystemImageType { None, SmallIcon }

    public enum SystemDocumentType { None, File, Link }

    public enum UseCaseActionType { None, Info, Warning, Reject, NoBuildIn }

    public enum RuleActionType
    {
        None, SetValue, SetDefault, SetMinValue, SetMaxValue, Validate, ValidateOnly, Invalidate, InvalidateLess,
        InvalidateGreater, Disable, SetReadOnly, SetVisibility, SetDetailsVisibility, SetPropertyCategoryVisibility,
        CallExternal
    }

    public enum NewsFeedType { SystemNewsFeed, CompanyNewsFeed }

    public enum LicenseUsageMode { Unspecified, NotInit, None, Demo, Test, Normal, NormalWithoutPrices }
}
