using System;
using System.Collections;

namespace FoamCutter
{
	[Serializable()]
	public class FoamData
	{
		public bool Changed;
		public decimal TowerSeparation;
		public decimal StandardGap;
		public decimal CalibrationX;
		public string RootAirfoil;
		public string TipAirfoil;
		public ArrayList RootCoordinates;
		public ArrayList TipCoordinates;
		public decimal RootChord;
		public decimal TipChord;
		public decimal RootWashout;
		public decimal TipWashout;
		public decimal Length;
		public decimal Sweep;
		public decimal CutHeight;
		public decimal TowerDistance;
		public decimal FrontOffset;
		public decimal LayupThickness;
		public bool LeftPanel;
		public decimal TrailingEdgeThickening;
		public decimal LeadIn;
		public decimal Dihedral;
		public bool TubeSpar;
		public decimal TubeSparPosition;
		public decimal TubeSparDiameter;
		public bool TubeSpar2;
		public decimal TubeSpar2Position;
		public decimal TubeSpar2Diameter;
		public bool WiringChannel;
		public decimal WiringChannelPosition;
		public decimal WiringChannelDiameter;
		public bool FullSpar;
		public bool TopCap;
		public bool BottomCap;
		public decimal SparRootWidth;
		public decimal RootSparPosition;
		public decimal RootSparDepth;
		public decimal SparTipWidth;
		public decimal TipSparPosition;
		public decimal TipSparDepth;
		public decimal Speed;
		public decimal MoveSpeed;
		public decimal BlockSkinSpeed;
		public decimal FoamThickness;
		public decimal SkinThickness;
		public decimal HeatSetting;
		public decimal BHeatSetting;
		public decimal WireWidth;
		public decimal BaseConstant;
		public decimal KerfConstant;
		public decimal SpeedConstant;
		public decimal BlockLEMargin;
		public decimal BlockTEMargin;
		public bool ProportionalMargins;
		public decimal WeightHeight;
		public decimal CurrentPower;
		public decimal SpeedPower;
		public bool ToolpathAlignWire1;
		public bool ToolpathCutBlockTELE;
		public bool ToolpathCutBlockSkin;
		public bool ToolpathAlignWire2;
		public bool ToolpathAlignBlock;
		public bool ToolpathCutCore;
		public FoamData()
		{
			this.TowerSeparation = 12.7m;
			this.StandardGap = 17.5m;
			this.RootChord = 17.9m;
			this.TipChord = 40.8m;
			this.RootWashout = 9.4m;
			this.TipWashout = 6.8m;
			this.Length = 14.3m;
			this.Sweep = 2.0m;
			this.CutHeight = 10.3m;
			this.TowerDistance = 25.8m;
			this.FrontOffset = 2.9m;
			this.LeftPanel = false;
			this.Speed = 2.0m;
			this.MoveSpeed = 2.0m;
			this.BlockSkinSpeed = 3.6m;
			this.FoamThickness = 43m;
			this.WeightHeight = 35m;
			this.CurrentPower = 30m;
			this.SpeedPower = 45m;
			this.ToolpathCutCore = true;
		}
		public void FromCutter(Cutter source)
		{
			this.TowerSeparation = source.TowerSeparation;
			this.StandardGap = source.StandardGap;
			this.CalibrationX = source.CalibrationX;
		}
		public void FromAirfoil(Airfoil source)
		{
			this.RootAirfoil = source.RootAirfoil;
			this.TipAirfoil = source.TipAirfoil;
			this.RootCoordinates = source.RootCoordinates;
			this.TipCoordinates = source.TipCoordinates;
			this.RootChord = source.RootChord;
			this.TipChord = source.TipChord;
			this.RootWashout = source.RootWashout;
			this.TipWashout = source.TipWashout;
			this.Length = source.Length;
			this.Sweep = source.Sweep;
			this.CutHeight = source.CutHeight;
			this.TowerDistance = source.TowerDistance;
			this.FrontOffset = source.FrontOffset;
			this.LayupThickness = source.LayupThickness;
			this.LeftPanel = source.LeftPanel;
			this.TrailingEdgeThickening = source.TrailingEdgeThickening;
			this.LeadIn = source.LeadIn;
			this.Dihedral = source.Dihedral;
			this.TubeSpar = source.TubeSpar;
			this.TubeSparPosition = source.TubeSparPosition;
			this.TubeSparDiameter = source.TubeSparDiameter;
			this.TubeSpar2 = source.TubeSpar2;
			this.TubeSpar2Position = source.TubeSpar2Position;
			this.TubeSpar2Diameter = source.TubeSpar2Diameter;
			this.WiringChannel = source.WiringChannel;
			this.WiringChannelPosition = source.WiringChannelPosition;
			this.WiringChannelDiameter = source.WiringChannelDiameter;
			this.FullSpar = source.FullSpar;
			this.TopCap = source.TopCap;
			this.BottomCap = source.BottomCap;
			this.SparRootWidth = source.SparRootWidth;
			this.RootSparPosition = source.RootSparPosition;
			this.RootSparDepth = source.RootSparDepth;
			this.SparTipWidth = source.SparTipWidth;
			this.TipSparPosition = source.TipSparPosition;
			this.TipSparDepth = source.TipSparDepth;
			this.Speed = source.Speed;
			this.MoveSpeed = source.MoveSpeed;
			this.BlockSkinSpeed = source.BlockSkinSpeed;
		}
		public void FromFoam(Foam source)
		{
			this.FoamThickness = source.FoamThickness;
			this.SkinThickness = source.SkinThickness;
			this.HeatSetting = source.HeatSetting;
			this.BHeatSetting = source.BHeatSetting;
			this.WireWidth = source.WireWidth;
			this.BaseConstant = source.BaseConstant;
			this.KerfConstant = source.KerfConstant;
			this.SpeedConstant = source.SpeedConstant;
			this.BlockLEMargin = source.BlockLEMargin;
			this.BlockTEMargin = source.BlockTEMargin;
			this.ProportionalMargins = source.ProportionalMargins;
			this.WeightHeight = source.WeightHeight;
			this.CurrentPower = source.CurrentPower;
			this.SpeedPower = source.SpeedPower;
		}
		public decimal FullKerf
		{
			get
			{
				decimal fullKerf = 0.2m;
				if (this.WireWidth >= 0.2m)
				{
					if (this.KerfConstant >= 1.25m)
					{
						if (this.CurrentPower >= 500m)
						{
							if (this.SpeedPower >= 0.5m)
							{
								fullKerf = this.WireWidth * (this.BaseConstant + Convert.ToDecimal(Convert.ToDouble(Convert.ToSingle(this.KerfConstant) * Math.Pow(Convert.ToDouble(Convert.ToSingle(this.HeatSetting)), Convert.ToDouble(Convert.ToSingle(this.CurrentPower))) / Math.Pow(Convert.ToDouble(Convert.ToSingle(this.Speed)), Convert.ToDouble(Convert.ToSingle(this.SpeedPower))))) + this.SpeedConstant / this.Speed);
							}
						}
					}
				}
				return fullKerf;
			}
		}
		public decimal FullKerfBlock
		{
			get
			{
				decimal fullKerfBlock = 0.2m;
				if (this.WireWidth >= 0.2m)
				{
					if (this.KerfConstant >= 1.25m)
					{
						if (this.CurrentPower >= 500m)
						{
							if (this.SpeedPower >= 0.5m)
							{
								fullKerfBlock = this.WireWidth * (this.BaseConstant + Convert.ToDecimal(Convert.ToDouble(Convert.ToSingle(this.KerfConstant) * Math.Pow(Convert.ToDouble(Convert.ToSingle(this.BHeatSetting)), Convert.ToDouble(Convert.ToSingle(this.CurrentPower))) / Math.Pow(Convert.ToDouble(Convert.ToSingle(this.Speed)), Convert.ToDouble(Convert.ToSingle(this.SpeedPower))))) + this.SpeedConstant / this.Speed);
							}
						}
					}
				}
				return fullKerfBlock;
			}
		}
	}
}
