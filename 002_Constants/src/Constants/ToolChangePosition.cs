namespace Constants {
	enum ToolChangePosition : int {
		NotSet = 0,
		
		AtZeroZ = 1,
		
		AtG28 = 2,
		
		AtG30 = 3,
		
		AtPark1 = 4,
		
		AtPark2 = 5,
		
		FromToolTable = 6,
		
		UserDefined = 7,
	}
}
