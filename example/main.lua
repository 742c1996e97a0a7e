-- Deals four hands, asks the AI for a lead from seat 1 and prints the ids it plays.
local players = {
	LuaPlayerCard(1, 1, {23, 45, 67, 89, 31, 53, 41, 28, 48, 70, 32, 52, 92}),
	LuaPlayerCard(2, 2, {24, 44, 64, 84, 26, 46, 66, 30, 50, 71, 33, 51, 72}),
	LuaPlayerCard(3, 3, {25, 65, 27, 47, 69, 29, 49, 88, 21, 83, 86, 42, 82}),
	LuaPlayerCard(4, 4, {43, 85, 87, 68, 90, 91, 73, 93, 81, 61, 62, 22, 63}),
}
local ai = GZPokerAI.SharedInstance()
ai.OnThinkOver = function(ids)
	local names = {}
	for i, id in ipairs(ids) do names[i] = tostring(id) end
	print("lead from seat 1: " .. table.concat(names, " "))
	quit = true
end
ai:GetAIDiscard({}, 1, players)
